// Stand-in for Torderel.Irw.Kernel.EDmtSelectStatus (the DMT data-transfer tool's type library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public enum EDmtSelectStatus
    {
        dmtssDeselektiert = 0,
        dmtssSelektiert = 1
    }
}
