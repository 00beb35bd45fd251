using System.Runtime.CompilerServices;

// The tests reach the internal members (e.g. UpdateFileHelper.Update).
[assembly: InternalsVisibleTo("QUARANIA.Tests")]
