// Stand-in for Torderel.Irw.Kernel.DMTAPPDatei (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class DMTAPPDatei
    {
        public dynamic InternalName { get; set; }
        public dynamic IsRecursive { get; set; }
        public dynamic Name { get; set; }
        public dynamic NewPath { get; set; }
        public dynamic SelectStatus { get; set; }
    }
}
