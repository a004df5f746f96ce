// Stand-in for Torderel.Irw.Kernel.DMHResult (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class DMHResult
    {
        public static dynamic MakeHResult(params object[] args) { return null; }
    }
}
