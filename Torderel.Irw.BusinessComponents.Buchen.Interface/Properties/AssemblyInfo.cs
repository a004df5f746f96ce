// The DeConst tables are internal and built once here; part 012 uses them too.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Torderel.Irw.BusinessComponents.Buchen.Business")]
[assembly: InternalsVisibleTo("Torderel.Tests")]
