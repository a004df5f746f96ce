// Stand-in for the AnlagConnect engine's coclass JahresuebernahmeClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class JahresuebernahmeClass
    {
        public short BranchenSKL { get; set; }
        public bool DoJueBenutzer() { return true; }
        public bool DoJueRuecksetzen() { return true; }
        public void DoSkrWechsel(short p0, short p1, short p2, bool p3, object p4) { }
        public short ErrorCode { get; set; }
        public void FillMapKontoZuordnung(int p0, int p1) { }
        public bool Frei1 { get; set; }
        public bool Frei2 { get; set; }
        public bool Hand { get; set; }
        public bool Ias { get; set; }
        public void InitMapKontoZuordnung() { }
        public bool Kalk { get; set; }
        public bool PlausiJueBenuter() { return true; }
        public short PlausiJueBenuterRumpf() { return default(short); }
        public bool RumpfWj { get; set; }
        public bool Steu { get; set; }
        public System.DateTime WjEndAlt { get; set; }
        public System.DateTime WjEndNeu { get; set; }
    }
}
