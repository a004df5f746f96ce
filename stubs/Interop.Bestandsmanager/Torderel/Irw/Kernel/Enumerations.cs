// Stand-in for Torderel.Irw.Kernel.Enumerations (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class Enumerations
    {
        public static dynamic Bearbeitungsstatus { get; set; }
    }
}
