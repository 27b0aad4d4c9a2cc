#!/usr/bin/env bash
# Builds DraftSurvey and starts it on $DISPLAY from its build output, where its Ships data lies;
# a voyage file (.voy) may be given as the argument.
set -e
args=()
for a in "$@"; do args+=("$(realpath "$a")"); done
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build src/DraftSurvey.csproj -c Release
cd src/bin/Release/net48
MONO_IOMAP=all exec mono DraftSurvey.exe "${args[@]}"
