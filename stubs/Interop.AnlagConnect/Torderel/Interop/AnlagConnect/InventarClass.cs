// Stand-in for the AnlagConnect engine's coclass InventarClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class InventarClass
    {
        public string AbgWj { get; set; }
        public string AbwAhkBetrag { get; set; }
        public string AendDat { get; set; }
        public short AfaArt { get; set; }
        public short AfaArtAlt { get; set; }
        public string AfaAusweis { get; set; }
        public string AfaBeginnDatum { get; set; }
        public string AfaBegNa { get; set; }
        public string AfaProz { get; set; }
        public object AfaProzFlag { get; set; }
        public string AfsBez { get; set; }
        public string AhkBetrag { get; set; }
        public string AhkDatum { get; set; }
        public string AltWaehrung { get; set; }
        public string AltWkz { get; set; }
        public string AnhalteProz { get; set; }
        public string AnmId { get; set; }
        public string Basisjahr { get; set; }
        public string Basiswaehrung { get; set; }
        public string Basiswert { get; set; }
        public void BereicheDuplizierenButtonClick(bool p0) { }
        public string BescheidDat1 { get; set; }
        public string BescheidDat2 { get; set; }
        public string Bestelldatum { get; set; }
        public string BewegDatum { get; set; }
        public string Bezugsgroesse1 { get; set; }
        public string Bezugsgroesse2 { get; set; }
        public string Bezugswert1 { get; set; }
        public string Bezugswert2 { get; set; }
        public string Bmgl { get; set; }
        public string BmglDatum { get; set; }
        public string BmglNd { get; set; }
        public string BmglProz { get; set; }
        public string BuchSoAbschrBetrag { get; set; }
        public string BuchTxt { get; set; }
        public string BuchungSopo { get; set; }
        public bool ChangeBereich(short p0) { return true; }
        public bool ConvertStringToStringWithTrennmarke(ref string p0, string p1) { return true; }
        public bool DuplicateLastControl(int p0) { return true; }
        public string Einheit { get; set; }
        public bool EnableAfaBegCombo { get; set; }
        public bool EnableAfaBegDatum { get; set; }
        public bool EnableAfaBegNa { get; set; }
        public bool EnableAfaProz { get; set; }
        public bool EnableBasiswert { get; set; }
        public bool EnableBewegDatum { get; set; }
        public bool EnableBmglfelder { get; set; }
        public bool EnableBuchTxt { get; set; }
        public bool EnableBuchungSoPo { get; set; }
        public bool EnableBuchwert { get; set; }
        public bool EnableButtonBew { get; set; }
        public bool EnableButtonVortragAhkBetrag { get; set; }
        public bool EnableErhAfaFelder { get; set; }
        public bool EnableErhAktSSBetrag { get; set; }
        public bool EnableErhAktSSProz { get; set; }
        public bool EnableErhFreieAfaText { get; set; }
        public bool EnableErhIndLfdJahrBetrag { get; set; }
        public bool EnableErhIndLfdJahrProz { get; set; }
        public bool EnableErhJBisZuBetrag { get; set; }
        public bool EnableErhJBisZuProz { get; set; }
        public bool EnableErhLimit7b { get; set; }
        public bool EnableErhRestBegZeit { get; set; }
        public bool EnableErhSAfaGes { get; set; }
        public bool EnableErhSAfaGesProz { get; set; }
        public bool EnableFestwertFelder { get; set; }
        public bool EnableGlAfaBetrag { get; set; }
        public bool EnableKalkBewertungIndTabFields { get; set; }
        public bool EnableLeistungFelder { get; set; }
        public bool EnableNachholung { get; set; }
        public bool EnableNAfa { get; set; }
        public bool EnableNd { get; set; }
        public bool EnableRestwert { get; set; }
        public bool EnableSAfa { get; set; }
        public bool EnableSAfaArt { get; set; }
        public bool EnableSAfaAufgeloeVj { get; set; }
        public bool EnableSAfaAufzuLj { get; set; }
        public bool EnableSAfaBerueck { get; set; }
        public bool EnableSAfaBetragProz { get; set; }
        public bool EnableSAfaFelder { get; set; }
        public bool EnableSAfaFreieAfaText { get; set; }
        public bool EnableSAfaGes { get; set; }
        public bool EnableSAfaGesProz { get; set; }
        public bool EnableSAfaRestBegZeit { get; set; }
        public bool EnableSchrottwert { get; set; }
        public bool EnableSubstanzFelder { get; set; }
        public bool EnableUebDegLin { get; set; }
        public bool EnableVermoegensart { get; set; }
        public bool EnableVortragSAfaAufgeVj { get; set; }
        public string ErAfaAhkProzLj { get; set; }
        public string ErAfaLj { get; set; }
        public string ErhFreieAfaText { get; set; }
        public string ErhLimit7b { get; set; }
        public string ErhRestBegZeit { get; set; }
        public string ErhSAfaGes { get; set; }
        public string ErhSAfaGesProz { get; set; }
        public string ErlAfaArt { get; set; }
        public short ErrorCode { get; set; }
        public bool ExistInventarInWJ(short p0) { return true; }
        public string Festwert { get; set; }
        public string FilialNr { get; set; }
        public int FirstDuplicateColIndError { get; set; }
        public string FlurNr { get; set; }
        public void Freigeben(int p0) { }
        public string GeplAhkUeb { get; set; }
        public string GesAbMenge { get; set; }
        public string GesNd { get; set; }
        public object GesNdFlag { get; set; }
        public bool GetAfaRechnenParams(out int p0, out int p1, out short p2, out short p3, out string p4, out string p5, out string p6) { p0 = default(int); p1 = default(int); p2 = default(short); p3 = default(short); p4 = default(string); p5 = default(string); p6 = default(string); return true; }
        public short GetBereich(short p0) { return default(short); }
        public string GlAfaBetrag { get; set; }
        public string Herkunftsart { get; set; }
        public string Hinweise { get; set; }
        public string IndAnBwG1 { get; set; }
        public string IndAnBwG2 { get; set; }
        public string IndAnDat1 { get; set; }
        public string IndAnDat2 { get; set; }
        public string IndTabNr { get; set; }
        public void Init() { }
        public void InitBereich(short p0) { }
        public string InventarBez { get; set; }
        public string InventarNr { get; set; }
        public void Inventarnummernvergabe() { }
        public string Inventurdatum { get; set; }
        public bool IsAfaArtGueltig(bool p0, short p1) { return true; }
        public bool IsBereichAnlegen(int p0) { return true; }
        public bool IsBereichDuplizieren(int p0) { return true; }
        public bool IsBmglDeleted() { return true; }
        public bool IsPanelBmglVisible { get; set; }
        public bool IsPanelErhAbsetzungVisible { get; set; }
        public bool IsPanelFestAfaVisible { get; set; }
        public bool IsPanelKalkBewertungVisible { get; set; }
        public bool IsPanelLeistAfaVisible { get; set; }
        public bool IsPanelSAfaVisible { get; set; }
        public bool IsPanelSubstAfaVisible { get; set; }
        public string ItemsComboAfaArt { get; set; }
        public string ItemsComboAfaBeg { get; set; }
        public string ItemsComboBewegung { get; set; }
        public string ItemsComboSAfaArt { get; set; }
        public string ItemsComboVermoegensart { get; set; }
        public string JaAbMenge { get; set; }
        public string KalkZins { get; set; }
        public string KontoNr { get; set; }
        public string Kost1 { get; set; }
        public string Kost2 { get; set; }
        public string Kurs { get; set; }
        public string LebAkte { get; set; }
        public string LEinheitBez { get; set; }
        public string LEinheitBj { get; set; }
        public string LEinheitNd { get; set; }
        public string LEinheitPreis { get; set; }
        public string LEinheitVerbr { get; set; }
        public string LieferantenNr { get; set; }
        public string Menge { get; set; }
        public string Nachholung { get; set; }
        public string NAfa { get; set; }
        public string NeuGebraucht { get; set; }
        public string Nutzungsart { get; set; }
        public bool PlausiAbwAhkBetrag() { return true; }
        public bool PlausiAfaArt() { return true; }
        public bool PlausiAfaArtAlt() { return true; }
        public bool PlausiAfaAusweis() { return true; }
        public bool PlausiAfaBeginnCombo() { return true; }
        public bool PlausiAfaBeginnDatum() { return true; }
        public bool PlausiAfaProz() { return true; }
        public bool PlausiAhkBetrag() { return true; }
        public int PlausiAhkDatum() { return default(int); }
        public bool PlausiBasisjahr(int p0, out bool p1) { p1 = default(bool); return true; }
        public bool PlausiBasiswert() { return true; }
        public bool PlausiBewegDatum() { return true; }
        public bool PlausiBmglBetrag() { return true; }
        public bool PlausiBmglDatum() { return true; }
        public bool PlausiBmglNd() { return true; }
        public bool PlausiBmglProz() { return true; }
        public bool PlausiComboBewegung() { return true; }
        public bool PlausiErhAfaAhkProzLj() { return true; }
        public bool PlausiErhAfaLj() { return true; }
        public bool PlausiErhRestBegZeit() { return true; }
        public bool PlausiErhSAfaGes() { return true; }
        public bool PlausiErhSAfaGesProz() { return true; }
        public bool PlausiFestwert() { return true; }
        public bool PlausiIndTabNr() { return true; }
        public bool PlausiKalkZins() { return true; }
        public bool PlausiKontoNr(bool p0) { return true; }
        public bool PlausiLEinheit(int p0) { return true; }
        public bool PlausiLEinheitPreis() { return true; }
        public bool PlausiNAfa() { return true; }
        public bool PlausiNd() { return true; }
        public bool PlausiRestwert() { return true; }
        public bool PlausiSAfa() { return true; }
        public bool PlausiSAfaArt() { return true; }
        public bool PlausiSAfaProz1() { return true; }
        public bool PlausiSAfaRestBegZeit() { return true; }
        public bool PlausiSAfaSAfaGes() { return true; }
        public bool PlausiSAfaSAfaGesProz() { return true; }
        public bool PlausiSchrottwert() { return true; }
        public bool PlausiStWert() { return true; }
        public bool PlausiSubst(int p0) { return true; }
        public bool PlausiTabAbschreibung() { return true; }
        public bool PlausiTrennmarke(ref string p0, ref string p1, ref int p2) { return true; }
        public bool PlausiVermoegensart(int p0) { return true; }
        public bool PlausiVmstBerProz() { return true; }
        public bool PlausiVortragswerte() { return true; }
        public bool PlausiWbwWjBeg() { return true; }
        public string Preis { get; set; }
        public bool RequeryMdtWjBereich(short p0) { return true; }
        public bool RequerySets() { return true; }
        public bool ResetInventarNeu(bool p0) { return true; }
        public string Restwert { get; set; }
        public string RueckBez { get; set; }
        public string RueckUeb { get; set; }
        public string Rundung { get; set; }
        public string SAfa { get; set; }
        public string SAfaAufgeloeVj { get; set; }
        public string SAfaAufzuLj { get; set; }
        public string SAfaBerueck { get; set; }
        public string SAfaBetrag { get; set; }
        public string SAfaFreieAfaText { get; set; }
        public string SAfaGes { get; set; }
        public string SAfaGesProz { get; set; }
        public string SAfaProz1 { get; set; }
        public string SAfaRestBegZeit { get; set; }
        public bool Save() { return true; }
        public int SavedWgId { get; set; }
        public bool SaveInvNeuPrepareProgress(out bool p0) { p0 = default(bool); return true; }
        public bool SaveInvNeuProgress() { return true; }
        public bool SavePlausiInvNeu() { return true; }
        public bool SavePostProgress() { return true; }
        public string Schrottwert { get; set; }
        public string SelComboAfaBeginn { get; set; }
        public string SelComboBewegung { get; set; }
        public string SelComboSAfaArt { get; set; }
        public string SelComboVermoegensart { get; set; }
        public void SelectInventar(int p0) { }
        public string SerienNr { get; set; }
        public void SetBereichAnlegen(bool p0) { }
        public void SetFestwertAfADialogFlags(short p0, short p1, short p2) { }
        public void SetFreieAfA58DialogFlags(short p0, short p1, short p2) { }
        public void SetFreieAfA59DialogFlags(short p0, short p1, short p2, short p3) { }
        public void SetLeistungsAfADialogFlags(short p0, short p1, short p2, short p3, short p4) { }
        public void SetSubstanzAfADialogFlags(short p0, short p1, short p2, short p3) { }
        public void SetWBWAfADialogFlags(short p0, short p1, short p2) { }
        public bool ShowHinweisAN14124() { return true; }
        public bool ShowWeitereZugaengeDialog() { return true; }
        public void Sperren(int p0) { }
        public string Standort { get; set; }
        public string StWert { get; set; }
        public string Trennmarke { get; set; }
        public string UebDegLin { get; set; }
        public string VersArt { get; set; }
        public string VersWert { get; set; }
        public string VertragsNr { get; set; }
        public string VmstBerBasis { get; set; }
        public string VmstBerProz { get; set; }
        public string VmstZeileVa { get; set; }
        public string WbwWjBeg { get; set; }
        public string WertPap { get; set; }
        public int WgId { get; set; }
        public string WirkGlAfaBetrag { get; set; }
        public string ZusGlAfs { get; set; }
    }
}
