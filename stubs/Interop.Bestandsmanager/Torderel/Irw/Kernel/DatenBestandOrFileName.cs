// Stand-in for Torderel.Irw.Kernel.DatenBestandOrFileName (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class DatenBestandOrFileName
    {
        public DatenBestandOrFileName(params object[] args) { }
    }
}
