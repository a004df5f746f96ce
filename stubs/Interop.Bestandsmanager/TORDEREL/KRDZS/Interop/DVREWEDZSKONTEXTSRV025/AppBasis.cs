// Stand-in for TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025.AppBasis (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025
{
    public class AppBasis
    {
        public static dynamic DZS_AppBasis_KRW { get; set; }
    }
}
