using System.Reflection;

[assembly: AssemblyTitle("Start")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
