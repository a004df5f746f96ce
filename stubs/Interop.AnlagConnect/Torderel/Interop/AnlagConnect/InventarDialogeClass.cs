// Stand-in for the AnlagConnect engine's coclass InventarDialogeClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class InventarDialogeClass
    {
        public short ErrorCode { get; set; }
        public void ShowAhkAbzugDialog(int p0, short p1, short p2, short p3, string p4, string p5) { }
        public void ShowFestwertAfADialog(int p0, short p1, short p2, ref string p3, ref short p4, ref string p5, ref short p6, ref string p7, ref short p8, ref string p9) { }
        public void ShowFreieAfA58Dialog(int p0, short p1, short p2, ref string p3, ref short p4, ref string p5, ref short p6, ref string p7, ref short p8, ref string p9) { }
        public void ShowFreieAfA59Dialog(int p0, short p1, short p2, ref string p3, ref short p4, ref string p5, ref short p6, ref string p7, ref short p8, ref string p9, ref short p10, ref string p11) { }
        public void ShowIndivAhkAbzBsArtDialog() { }
        public void ShowLeistungsAfADialog(int p0, short p1, short p2, ref string p3, ref short p4, ref string p5, ref short p6, ref string p7, ref short p8, ref string p9, ref short p10, ref string p11, ref short p12, ref string p13) { }
        public void ShowSubstanzAfADialog(int p0, short p1, short p2, ref string p3, ref short p4, ref string p5, ref short p6, ref string p7, ref short p8, ref string p9, ref short p10) { }
        public void ShowWBWAfADialog(int p0, short p1, short p2, ref string p3, ref short p4, ref string p5, ref short p6, ref string p7, ref short p8) { }
    }
}
