// Stand-in for Torderel.Irw.Kernel.EDmtDisplayStatus (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class EDmtDisplayStatus
    {
        public static dynamic dmtsdSelektiert { get; set; }
    }
}
