// Stand-in for Torderel.Irw.Kernel.OrdnungsbegriffSmiEnum (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class OrdnungsbegriffSmiEnum
    {
        public static dynamic MELDUNGSBEREICH { get; set; }
    }
}
