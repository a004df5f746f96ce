// Stand-in for Torderel.Irw.Kernel.ProgressHandler (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class ProgressHandler
    {
        public dynamic ProgressInfo { get; set; }
        public dynamic SetProgress(params object[] args) { return null; }
    }
}
