#!/usr/bin/env bash
# Builds DraftSurvey and runs its tests under Mono, on $DISPLAY or on an Xvfb display of its own.
set -e
cd "$(dirname "$0")/.."
bash scripts/setup.sh
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then
	Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
	trap 'kill $!' EXIT
	export DISPLAY=:97
	sleep 1
fi
dotnet test DraftSurvey.Tests/DraftSurvey.Tests.csproj
