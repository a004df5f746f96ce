// Stand-in for Torderel.Irw.Kernel.SecStatus (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class SecStatus
    {
        public dynamic Encrypted { get; set; }
        public dynamic Signed { get; set; }
        public dynamic UsePassword { get; set; }
    }
}
