// Stand-in for TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025.OBKontext (the KRDZS context COM server): a context on one client-year of a KR data path's
// database; its job converts into that data path.
namespace TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025
{
    public class OBKontext
    {
        private Auftrag auftrag;

        public void CreateKrwBMJ(uint contextType, AppInfo appInfo, string path, string fileName, string dbName, uint bnr, uint mnr, uint wj, ref int ret)
        {
            if (appInfo == null || string.IsNullOrEmpty(path) || !System.IO.Directory.Exists(path) || bnr == 0)
            {
                ret = -1;
                return;
            }
            auftrag = new Auftrag(path, fileName, (int)bnr, (int)mnr, (int)wj);
            ret = 0;
        }

        public Auftrag get_DZSIAuftrag(ref int ret)
        {
            ret = auftrag == null ? -1 : 0;
            return auftrag;
        }
    }
}
