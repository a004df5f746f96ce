// Stand-in for the AnlagConnect engine's coclass KostenstellenClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class KostenstellenClass
    {
        public string Anteil { get; set; }
        public void ClearCurrentKostenstelle() { }
        public short ErrorCode { get; set; }
        public string GueltigBis { get; set; }
        public string GueltigVon { get; set; }
        public void Init(int p0, int p1) { }
        public bool IsDuplizierenChecked { get; set; }
        public bool IsDuplizierenEnabled { get; set; }
        public bool IsDuplizierenVisible { get; set; }
        public bool IsMindestEingaben() { return true; }
        public bool IsSavedDupl(short p0) { return true; }
        public string KostNr { get; set; }
        public bool PlausiAnteil() { return true; }
        public bool PlausiBezugsgroesse() { return true; }
        public bool PlausiBezugswert() { return true; }
        public bool PlausiBisMonat() { return true; }
        public bool PlausiDeleteKostenstelle() { return true; }
        public bool PlausiNew(out bool p0, out bool p1, out bool p2, out bool p3) { p0 = default(bool); p1 = default(bool); p2 = default(bool); p3 = default(bool); return true; }
        public bool PlausiNewInZeitraum(out bool p0, out bool p1) { p0 = default(bool); p1 = default(bool); return true; }
        public bool PlausiVonBisMonat(out bool p0) { p0 = default(bool); return true; }
        public bool PlausiVonMonat() { return true; }
        public string Prozent { get; set; }
        public void ResetDuplInfo() { }
        public int RowIndexZeitraum { get; set; }
        public void SelectKostenstelle(int p0) { }
        public void SetBezugsgroesse1(string p0) { }
        public void SetBezugsgroesse2(string p0) { }
        public void SetBezugswert1(string p0) { }
        public void SetBezugswert2(string p0) { }
    }
}
