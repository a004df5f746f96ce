// Stand-in for TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025.OBKContextType (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025
{
    public class OBKContextType
    {
        public static dynamic DZS_OBKContext_MDF_BMDaten { get; set; }
    }
}
