// Stand-in for the AnlagConnect engine's coclass BestandsdiensteClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
// MdtExclSperren locks a client exclusively for the process (ErrorCode 1 while it is locked already) until
// MdtExclSperreAufheben or SperreAufheben.
namespace Torderel.Interop.AnlagConnect
{
    public class BestandsdiensteClass
    {
        private static readonly System.Collections.Generic.HashSet<string> ExclLocks = new System.Collections.Generic.HashSet<string>();

        public void AddBereiche(short p0, short p1) { }
        public bool BereichAendern(short p0, short p1, string p2) { return true; }
        public bool BereichAendernPlausi(short p0, short p1) { return true; }
        public bool BereichAnlegen(short p0, short p1, short p2, string p3) { return true; }
        public bool BereichAnlegenPlausi(short p0, short p1, short p2) { return true; }
        public bool BereichJUE(short p0, short p1) { return true; }
        public bool BereichLoeschen(short p0) { return true; }
        public bool BereichLoeschenAbWj(short p0, short p1) { return true; }
        public bool BereichLoeschenPlausi(short p0) { return true; }
        public bool BereichLoeschenPlausiAbWj(short p0, short p1) { return true; }
        public bool CheckBereichJUE(short p0, short p1) { return true; }
        public void DoExportGDPdU(ref string p0, bool p1, short p2, ref string p3) { }
        public short ErrorCode { get; set; }
        public string GetErrortextBereich() { return string.Empty; }
        public bool GetFirstDeletedFremdKey(ref int p0, ref int p1, ref short p2, ref short p3, ref short p4, ref short p5, ref short p6) { return true; }
        public bool GetNextDeletedFremdKey(ref int p0, ref int p1, ref short p2, ref short p3, ref short p4, ref short p5, ref short p6) { return true; }
        public void InitBereiche() { }
        public void MdtExclSperreAufheben(int p0) { lock (ExclLocks) { ExclLocks.Remove(Engine.ConnectionString + "|" + p0); } ErrorCode = 0; }
        public void MdtExclSperren(int p0) { lock (ExclLocks) { ErrorCode = (short)(ExclLocks.Add(Engine.ConnectionString + "|" + p0) ? 0 : 1); } }
        public void MdtExclusiveSperren(int p0, bool p1) { MdtExclSperren(p0); }
        public bool PlausiExportGDPdU(short p0) { return true; }
        public void ShowExportGDPdUDlg() { }
        public void SperreAufheben(int p0) { MdtExclSperreAufheben(p0); }
    }
}
