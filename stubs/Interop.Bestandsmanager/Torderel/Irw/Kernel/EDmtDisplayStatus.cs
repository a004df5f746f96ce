// Stand-in for Torderel.Irw.Kernel.EDmtDisplayStatus (the DMT data-transfer tool's type library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public enum EDmtDisplayStatus
    {
        dmtsdSelektiert = 1
    }
}
