// Stand-in for the AnlagConnect engine's coclass MdtEinstellungenClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class MdtEinstellungenClass
    {
        public string AllgAfaTabelle { get; set; }
        public bool AllgAnzAnlagKonto { get; set; }
        public bool AllgAnzLieferant { get; set; }
        public string AllgAnzStInvNrVerg { get; set; }
        public bool AllgAutoAnzFehler { get; set; }
        public short AllgBereichBerichtVS { get; set; }
        public short AllgHauptbereich { get; set; }
        public bool AutoKenn { get; set; }
        public short Bereich { get; set; }
        public bool BsSteuArtBuchListeNeu { get; set; }
        public string BsSteuBasisBss { get; set; }
        public bool BsSteuBuchDatHoch { get; set; }
        public bool BsSteuGeneralU { get; set; }
        public bool BsSteuKorrBsLoesch { get; set; }
        public bool BsSteuKorrBsVj { get; set; }
        public bool BsSteuKost2AnBilanz { get; set; }
        public bool BsSteuKostAnBilanz { get; set; }
        public bool BsSteuOffenVormonat { get; set; }
        public bool BuchungenRuecksetzen() { return true; }
        public string DatumBuchErzeug { get; set; }
        public string DatumBuchErzeugJA { get; set; }
        public void Freigeben() { }
        public void GetAuswahlBs(ref bool p0, ref bool p1, ref bool p2, ref bool p3, ref bool p4, ref bool p5, ref bool p6) { }
        public void IndivBsAuswahl() { }
        public bool Init() { return true; }
        public bool InvAutoBerech { get; set; }
        public bool IsRumpfWjActive() { return true; }
        public bool IsTaggenauWjAnfActive() { return true; }
        public bool IsTaggenauWjEndActive() { return true; }
        public string ItemsComboAfaArt { get; set; }
        public string ItemsComboAfaTabellen { get; set; }
        public string ItemsComboBasisBss { get; set; }
        public string ItemsComboBereichVst { get; set; }
        public string ItemsComboRundung { get; set; }
        public string ItemsComboSAfaArt { get; set; }
        public bool MindestErg { get; set; }
        public bool PlausiAfaAusweis() { return true; }
        public bool PlausiAfaBegNeu(ref string p0) { return true; }
        public bool PlausiAfaTabNr() { return true; }
        public bool PlausiAnhalteProz() { return true; }
        public bool PlausiBerechKalkZins() { return true; }
        public bool PlausiBereichVst() { return true; }
        public bool PlausiIndTabNr() { return true; }
        public bool PlausiKalkZins() { return true; }
        public bool PlausiMaxVergInvNr(ref string p0) { return true; }
        public bool PlausiProzKost() { return true; }
        public bool PlausiTaggenauRumpf() { return true; }
        public bool PlausiTaggenauWjAnf() { return true; }
        public bool PlausiTaggenauWjEnd() { return true; }
        public string RestBegZeit { get; set; }
        public string SAfaGesProz { get; set; }
        public bool Save() { return true; }
        public void SetAuswahlBs(bool p0, bool p1, bool p2, bool p3, bool p4, bool p5, bool p6) { }
        public string SteuAbschlussBasis { get; set; }
        public string SteuAfaAusweis { get; set; }
        public string SteuAutoDupli { get; set; }
        public string SteuAutoErmittAhkBw { get; set; }
        public string SteuBerechKalkZins { get; set; }
        public string SteuGegenswert { get; set; }
        public string SteuGwgAusw { get; set; }
        public string SteuKalkZins { get; set; }
        public string SteuProzKost { get; set; }
        public string SteuRechWbw { get; set; }
        public string SteuSpracheAusw { get; set; }
        public string SteuTaggenauRumpf { get; set; }
        public string SteuTaggenauWjAnf { get; set; }
        public string SteuTaggenauWjEnd { get; set; }
        public string SteuZuschAusw { get; set; }
        public bool UstAutoAbz { get; set; }
        public string UstProz { get; set; }
        public short VorbAfaArt { get; set; }
        public string VorbAfaBegNa { get; set; }
        public string VorbAfaBegNeu { get; set; }
        public string VorbAnhalteProz { get; set; }
        public string VorbAutoVollabg { get; set; }
        public string VorbBuchSoAbschrBetrag { get; set; }
        public string VorbBuchungSoPo { get; set; }
        public string VorbIndTabNr { get; set; }
        public string VorbLebLaufAkt { get; set; }
        public string VorbRestwert { get; set; }
        public string VorbRundungsOption { get; set; }
        public string VorbSAfaBerueck { get; set; }
        public string VorbStdSAfa { get; set; }
        public string VorbUebDegLin { get; set; }
        public string VorbVollabgangMitAfa { get; set; }
    }
}
