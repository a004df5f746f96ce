// Stand-in for TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025.Auftrag (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025
{
    public class Auftrag
    {
        public dynamic Ausfuehren(params object[] args) { return null; }
        public void AddPosten(ref Posten posten) { if (posten == null) posten = new Posten(); }
    }
}
