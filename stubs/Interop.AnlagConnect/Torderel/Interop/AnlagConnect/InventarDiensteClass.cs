// Stand-in for the AnlagConnect engine's coclass InventarDiensteClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class InventarDiensteClass
    {
        public void AfaBatch(int p0, short p1, short p2, short p3) { }
        public void AfaRechnen(short p0, int p1, short p2, short p3) { }
        public void AfaSimulation(int p0) { }
        public short BewegungAnlegen(object p0, object p1, object p2, ref object p3, ref object p4, ref object p5, ref object p6, ref object p7, object p8, object p9, object p10, ref object p11, ref object p12, string p13, ref string p14) { return default(short); }
        public short DeleteBewegung(int p0, int p1, short p2) { return default(short); }
        public bool DoRefreshInventarBrowsing { get; set; }
        public void EditCopy(int p0, int p1) { }
        public int EditPaste(int p0) { return default(int); }
        public short ErrorCode { get; set; }
        public void Fehlerprotokoll(int p0, int p1, bool p2, short p3) { }
        public void InventarFreigeben(int p0) { }
        public void InventarKopieren(int p0) { }
        public void InventarLoeschen(int p0) { }
        public void InventarSperren(int p0) { }
        public void InventarUmsetzen() { }
        public int IsInventarGesperrt(int p0, out string p1) { p1 = default(string); return default(int); }
        public void ShowBewAnlDialog(int p0) { }
        public void ShowBewAnzDialog(int p0) { }
        public void ShowBewDelDialog(int p0) { }
        public void ShowKostAnlDialog(int p0) { }
        public void ShowKostDelDialog(int p0) { }
        public void UnterjIssErstellen(short p0, int p1, bool p2, bool p3, bool p4, bool p5, System.DateTime p6, short p7, bool p8, bool p9, string p10) { }
        public void UnterjIssErstellenDelTmpSaetze() { }
    }
}
