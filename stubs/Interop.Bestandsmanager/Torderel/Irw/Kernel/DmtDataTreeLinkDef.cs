// Stand-in for Torderel.Irw.Kernel.DmtDataTreeLinkDef (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class DmtDataTreeLinkDef
    {
        public static dynamic cDmtDataTreeLinkTypeChild { get; set; }
    }
}
