using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("MideMex.Tests")]
