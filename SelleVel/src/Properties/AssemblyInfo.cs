using System.Reflection;

// Application.CommonAppDataPath, where SelleVel.xml is kept, is built from these three.
[assembly: AssemblyCompany("Draterio")]
[assembly: AssemblyProduct("SelleVel")]
[assembly: AssemblyVersion("1.0.0.0")]
