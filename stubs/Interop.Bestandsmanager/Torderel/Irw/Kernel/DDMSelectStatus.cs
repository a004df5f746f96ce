// Stand-in for Torderel.Irw.Kernel.DDMSelectStatus (the DMT data-transfer tool's type library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public enum DDMSelectStatus
    {
        dDMSelDontSelect = 0,
        dDMSelSelectedFull = 1,
        dDMSelSelectedPartly = 2
    }
}
