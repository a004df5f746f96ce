// Stand-in for Torderel.Irw.Kernel.DmtLibErrCodes (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class DmtLibErrCodes
    {
        public static dynamic cDmtLibErrCustomerError { get; set; }
    }
}
