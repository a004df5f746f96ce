// Stand-in for TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025.DynEntry (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025
{
    public class DynEntry
    {
        public dynamic SetEntry(params object[] args) { return null; }
    }
}
