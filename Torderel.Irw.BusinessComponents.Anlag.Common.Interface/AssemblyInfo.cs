// Part 007 lets the Anlag business part (011) see its internal GlobalShares constants, which both parts once
// carried as identical copies and which now build here only.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Torderel.Irw.BusinessComponents.Anlag.Common.Business")]
