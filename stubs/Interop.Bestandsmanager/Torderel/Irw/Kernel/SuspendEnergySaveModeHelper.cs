// Stand-in for Torderel.Irw.Kernel.SuspendEnergySaveModeHelper (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class SuspendEnergySaveModeHelper : System.IDisposable
    {
        public void Dispose() { }
    }
}
