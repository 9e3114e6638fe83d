using System.Reflection;

[assembly: AssemblyTitle("TeltaVio")]
[assembly: AssemblyProduct("TeltaVio")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
