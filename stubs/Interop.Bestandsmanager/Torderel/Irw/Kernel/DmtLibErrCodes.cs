// Stand-in for Torderel.Irw.Kernel.DmtLibErrCodes (the DMT data-transfer tool's type library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public enum DmtLibErrCodes
    {
        cDmtLibErrCustomerError = 100
    }
}
