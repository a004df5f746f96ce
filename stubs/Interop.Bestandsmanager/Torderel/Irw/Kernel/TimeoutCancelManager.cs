// Stand-in for Torderel.Irw.Kernel.TimeoutCancelManager (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class TimeoutCancelManager : System.IDisposable
    {
        public static dynamic DefaultTimeout { get; set; }
        public static dynamic Infinite { get; set; }
        public static dynamic StartNew(params object[] args) { return null; }
        public void Dispose() { }
    }
}
