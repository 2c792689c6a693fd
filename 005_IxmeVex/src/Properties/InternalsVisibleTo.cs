// The test assembly reaches the internal context-menu handlers and panel collections.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("IxmeVex.Tests")]
