// Stand-in for the AnlagConnect engine's coclass ConnectionClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class ConnectionClass
    {
        public void ActivateModalDialog() { }
        public int ConnectionId { get; set; }
        public void ConnectToDb() { }
        public void DBClose() { }
        public int ErrorCode { get; set; }
        public short GetSetting(short p0) { return default(short); }
        public void InitDB(string p0, string p1) { }
        public void MdtFreigeben() { }
        public int ParentWindowHandle { get; set; }
        public void SetBackgroundColorBereich(short p0, short p1, short p2, short p3) { }
        public void SetOb(object p0, object p1, object p2, object p3, object p4, int p5, int p6, int p7, string p8) { }
        public void SetSetting(short p0, short p1) { }
        public string UserName { get; set; }
    }
}
