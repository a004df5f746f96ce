// Stand-in for TORDEREL.Interop.DMTServer.EFachAuftragTyp (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace TORDEREL.Interop.DMTServer
{
    public class EFachAuftragTyp
    {
        public static dynamic eatExport { get; set; }
        public static dynamic eatLoad { get; set; }
    }
}
