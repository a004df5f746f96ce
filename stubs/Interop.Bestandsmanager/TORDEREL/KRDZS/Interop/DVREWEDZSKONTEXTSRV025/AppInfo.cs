// Stand-in for TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025.AppInfo (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025
{
    public class AppInfo
    {
        public dynamic Anwendung { get; set; }
        public dynamic ComponentID { get; set; }
        public dynamic Create(params object[] args) { return null; }
        public dynamic KonfigPath { get; set; }
        public dynamic ProgPath { get; set; }
        public dynamic User { get; set; }
        public dynamic Version { get; set; }
    }
}
