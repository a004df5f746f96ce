// The program (009) uses DatapathContent, InventoryFinder.CompInfo and Connection.DisposeInstance;
// the tests drive the same internal members.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Torderel.Irw.InventoryCheck")]
[assembly: InternalsVisibleTo("Torderel.Tests")]
