using System.Reflection;

[assembly: AssemblyTitle("TTSAPP")]
[assembly: AssemblyProduct("BrineTro")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
