// Stand-in for the AnlagConnect engine's coclass GGWUebergebenClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class GGWUebergebenClass
    {
        public short Anlagejahr { get; set; }
        public string AnwKey { get; set; }
        public int AuftragsNr { get; set; }
        public short Bereich { get; set; }
        public void DoModal() { }
        public short ErrorCode { get; set; }
        public int ZmsdNr { get; set; }
    }
}
