// Stand-in for Torderel.Irw.Kernel.ShuttleFileSecurityParams (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class ShuttleFileSecurityParams
    {
        public dynamic Password { get; set; }
        public dynamic SecurityForShuttleFileCreation { get; set; }
    }
}
