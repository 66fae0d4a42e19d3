using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;

[assembly:AssemblyDescription("")]
[assembly:AssemblyCompany("")]
[assembly:AssemblyTitle("iPlot")]
[assembly:AssemblyProduct("iPlot")]
[assembly:AssemblyCopyright("")]
[assembly:AssemblyTrademark("")]
[assembly:AssemblyCulture("")]
[assembly:ComVisible(false)]
[assembly: AssemblyVersion("6.3.3.0")]
[assembly: AssemblyFileVersion("6.3.3.0")]
[assembly: NeutralResourcesLanguage("en-US")]
