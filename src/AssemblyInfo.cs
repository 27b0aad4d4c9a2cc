using System;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("DraftSurvey")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("DraftSurvey")]
[assembly: AssemblyCopyright("Copyright (c) Dordavio Soft 2008 - 2016")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: System.Security.SecurityRules(System.Security.SecurityRuleSet.Level1)]

[assembly: AssemblyVersion("1.2.1651.24366")]

[assembly: CLSCompliant(true)]
[assembly: ComVisible(false)]
[assembly: SatelliteContractVersion("3.5.0.0")]
[assembly: System.Security.AllowPartiallyTrustedCallers]
