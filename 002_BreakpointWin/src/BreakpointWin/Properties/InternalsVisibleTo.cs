using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("BreakpointWin.Tests")]
