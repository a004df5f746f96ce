// Stand-in for Torderel.Irw.Kernel.EDmtSelectStatus (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class EDmtSelectStatus
    {
        public static dynamic dmtssDeselektiert { get; set; }
        public static dynamic dmtssSelektiert { get; set; }
    }
}
