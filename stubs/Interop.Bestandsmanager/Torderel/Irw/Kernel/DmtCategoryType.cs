// Stand-in for Torderel.Irw.Kernel.DmtCategoryType (the DMT data-transfer tool's type library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public enum DmtCategoryType
    {
        cDmtDatenmanager = 1
    }
}
