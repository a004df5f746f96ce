// Stand-in for Torderel.Irw.Kernel.DMTAPPServerClass (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class DMTAPPServerClass : TORDEREL.Interop.DMTServer.DMTAPPServer
    {

    }
}
