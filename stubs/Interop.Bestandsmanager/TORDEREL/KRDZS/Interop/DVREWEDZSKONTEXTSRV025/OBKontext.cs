// Stand-in for TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025.OBKontext (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025
{
    public class OBKontext
    {
        public void CreateKrwBMJ(uint contextType, AppInfo appInfo, string path, string fileName, string dbName, uint bnr, uint mnr, uint wj, ref int ret) { ret = -1; }
        public Auftrag get_DZSIAuftrag(ref int ret) { ret = -1; return null; }
    }
}
