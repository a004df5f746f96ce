// Stand-in for Torderel.Irw.Kernel.DmtCategoryType (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class DmtCategoryType
    {
        public static dynamic cDmtDatenmanager { get; set; }
    }
}
