using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DockLib.Tests")]
