// Stand-in for Torderel.Irw.Kernel.DnstObjekttypen (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class DnstObjekttypen
    {
        public static dynamic ANLHA { get; set; }
    }
}
