// Stand-in for Torderel.Irw.Kernel.DmtDataTreeLinkDef (the DMT data-transfer tool's type library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public enum DmtDataTreeLinkDef
    {
        cDmtDataTreeLinkTypeChild = 2
    }
}
