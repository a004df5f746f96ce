// Stand-in for Torderel.Irw.Kernel.LeistungsUebersichtFilterOptions (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class LeistungsUebersichtFilterOptions
    {
        public static dynamic CustomWhereClause { get; set; }
    }
}
