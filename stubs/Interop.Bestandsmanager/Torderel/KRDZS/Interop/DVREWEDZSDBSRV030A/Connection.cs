// Stand-in for Torderel.KRDZS.Interop.DVREWEDZSDBSRV030A.Connection (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.KRDZS.Interop.DVREWEDZSDBSRV030A
{
    public class Connection
    {
        public dynamic Connect(params object[] args) { return null; }
        public dynamic Disconnect(params object[] args) { return null; }
    }
}
