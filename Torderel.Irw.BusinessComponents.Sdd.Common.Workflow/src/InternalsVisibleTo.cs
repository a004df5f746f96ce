// The DeConst classes and ActionConstants of 013 are built once, here in 001; the presentation
// part (013) and the tests use the internal ones.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Torderel.Tests")]
