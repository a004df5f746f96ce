// Stand-in for the AnlagConnect engine's coclass CImportBuchSatzClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class CImportBuchSatzClass
    {
        public void AddBereiche(short p0, short p1) { }
        public void AddSelectedStapelId(int p0) { }
        public short ErrorCode { get; set; }
        public long GetBuchungenCount() { return default(long); }
        public void GetFirstZusatzinfo(ref int p0, ref int p1, ref short p2, ref short p3, ref short p4, ref short p5, ref string p6) { }
        public void GetNextZusatzinfo(ref int p0, ref int p1, ref short p2, ref short p3, ref short p4, ref short p5, ref string p6) { }
        public void InitImport(bool p0, bool p1, bool p2) { }
        public bool MpdKz208 { get; set; }
        public void OpenBuchungen() { }
        public void ReadBuchungen() { }
        public void ReadKonten() { }
        public void ShowImportBsAuswahlInd() { }
        public void ShowImportBsFremd() { }
        public void ShowImportBsInitDlg() { }
        public void ShowImportBsZuordDlg() { }
    }
}
