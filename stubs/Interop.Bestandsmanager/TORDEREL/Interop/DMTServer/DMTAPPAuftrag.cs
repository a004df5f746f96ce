// Stand-in for TORDEREL.Interop.DMTServer.DMTAPPAuftrag (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace TORDEREL.Interop.DMTServer
{
    public class DMTAPPAuftrag
    {
        public dynamic Beschreibung { get; set; }
        public dynamic ConfigureZielAuswahlDlg(params object[] args) { return null; }
        public dynamic DestinationMedia { get; set; }
        public dynamic DestinationTyp { get; set; }
        public dynamic EditZielAuswahl(params object[] args) { return null; }
        public dynamic FreeText { get; set; }
        public dynamic GetRootKategorie(params object[] args) { return null; }
        public dynamic InternalName { get; set; }
        public dynamic Name { get; set; }
        public dynamic ReadFromFile(params object[] args) { return null; }
        public dynamic Start(params object[] args) { return null; }
    }
}
