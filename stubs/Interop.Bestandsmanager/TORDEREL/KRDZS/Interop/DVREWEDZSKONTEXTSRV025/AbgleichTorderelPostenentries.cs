// Stand-in for TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025.AbgleichTorderelPostenentries (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025
{
    public class AbgleichTorderelPostenentries
    {
        public static dynamic DZS_Posten_KRW_AD_Pfad { get; set; }
    }
}
