// Stand-in for TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025.PostenTypes (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025
{
    public class PostenTypes
    {
        public static dynamic DZS_Posten_KRW_AbgleichTorderel { get; set; }
    }
}
