// Stand-in for TORDEREL.Interop.DMTServer.DMTAPPKategorie (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace TORDEREL.Interop.DMTServer
{
    public class DMTAPPKategorie
    {
        public dynamic CreateSubDatei(params object[] args) { return null; }
        public dynamic CreateSubKategorie(params object[] args) { return null; }
        public dynamic DestinationIndex { get; set; }
        public dynamic DestinationList { get; set; }
        public dynamic DisplayStatus { get; set; }
        public dynamic FreeText { get; set; }
        public dynamic GetFirstSubKategorie(params object[] args) { return null; }
        public dynamic GetNextSubKategorie(params object[] args) { return null; }
        public dynamic GetSubDatei(params object[] args) { return null; }
        public dynamic GetSubDateiCount(params object[] args) { return null; }
        public dynamic Info { get; set; }
        public dynamic InternalName { get; set; }
        public dynamic Name { get; set; }
        public dynamic SelectStatus { get; set; }
        public dynamic SetSelectStatusRecursive(params object[] args) { return null; }
        public dynamic SubKategorieInfoHeader { get; set; }
    }
}
