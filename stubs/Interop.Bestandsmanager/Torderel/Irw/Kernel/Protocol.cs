// Stand-in for Torderel.Irw.Kernel.Protocol (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class Protocol
    {
        public static dynamic ProtocolErrorType { get; set; }
    }
}
