// Stand-in for TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025.AppInfo (the KRDZS context COM server): the calling application's description; Create accepts it (0) when it names an application and a component.
namespace TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025
{
    public class AppInfo
    {
        public int Anwendung { get; set; }
        public string ComponentID { get; set; }
        public string KonfigPath { get; set; }
        public string ProgPath { get; set; }
        public string User { get; set; }
        public string Version { get; set; }

        public int Create()
        {
            return Anwendung != 0 && !string.IsNullOrEmpty(ComponentID) ? 0 : -1;
        }
    }
}
