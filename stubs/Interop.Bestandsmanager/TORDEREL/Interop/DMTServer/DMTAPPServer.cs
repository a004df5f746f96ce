// Stand-in for TORDEREL.Interop.DMTServer.DMTAPPServer (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace TORDEREL.Interop.DMTServer
{
    public class DMTAPPServer
    {
        public dynamic ClientAnwendung { get; set; }
        public dynamic CreateAuftrag(params object[] args) { return null; }
        public dynamic GetAuftragCount(params object[] args) { return null; }
        public dynamic GetFirstAuftrag(params object[] args) { return null; }
        public dynamic GetNextAuftrag(params object[] args) { return null; }
        public dynamic ReadAuftragList(params object[] args) { return null; }
    }
}
