// Stand-in for TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025.Posten (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025
{
    public class Posten
    {
        public dynamic PostenType { get; set; }
        public void AddDynEntry(ref DynEntry entry) { if (entry == null) entry = new DynEntry(); }
    }
}
