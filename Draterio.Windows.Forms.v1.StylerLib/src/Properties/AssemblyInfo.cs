using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("StylerLib.Tests")]
