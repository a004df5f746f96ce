// Stand-in for the AnlagConnect engine's coclass AuswertungenClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
// PutParam/GetParam keep the report parameters by number, PutKopfFussInhalt/GetKopfFussInhalt the header and
// footer texts by position.
using System.Collections.Generic;

namespace Torderel.Interop.AnlagConnect
{
    public class AuswertungenClass
    {
        private readonly Dictionary<short, string> parameters = new Dictionary<short, string>();
        private readonly Dictionary<int, string> kopfFuss = new Dictionary<int, string>();

        public bool Abrufbegin { get; set; }
        public string AbrufbeginDatum { get; set; }
        public bool Abrufende { get; set; }
        public string AbrufendeDatum { get; set; }
        public int AnzahlGruwe { get; set; }
        public int AusgabeSopo { get; set; }
        public int AuswahlUV { get; set; }
        public bool AuswButtonIndiv { get; set; }
        public bool bDummy1 { get; set; }
        public bool bDummy2 { get; set; }
        public bool bDummy3 { get; set; }
        public short Bereich { get; set; }
        public string Berichtskopf_1_1 { get; set; }
        public string Berichtskopf_1_2 { get; set; }
        public string Berichtskopf_1_3 { get; set; }
        public bool BiPo1Ebene { get; set; }
        public int BipoSupport { get; set; }
        public int ConnectionId { get; set; }
        public void ConvertRtf(string p0, out int p1) { p1 = default(int); }
        public string Datensatzauswahl { get; set; }
        public int Differenz { get; set; }
        public short ErrorCode { get; set; }
        public string FeldBeg1 { get; set; }
        public string FeldBeg2 { get; set; }
        public string FeldBeg3 { get; set; }
        public string Fuss_1_1 { get; set; }
        public string Fuss_1_2 { get; set; }
        public string Fuss_1_3 { get; set; }
        public string Fuss_2_1 { get; set; }
        public string Fuss_2_2 { get; set; }
        public string Fuss_2_3 { get; set; }
        public string Fuss_3_1 { get; set; }
        public string Fuss_3_2 { get; set; }
        public string Fuss_3_3 { get; set; }
        public string Fuss_4_1 { get; set; }
        public string Fuss_4_2 { get; set; }
        public string Fuss_4_3 { get; set; }
        public string Fuss_5_1 { get; set; }
        public string Fuss_5_2 { get; set; }
        public string Fuss_5_3 { get; set; }
        public string Fuss_6_1 { get; set; }
        public string Fuss_6_2 { get; set; }
        public string Fuss_6_3 { get; set; }
        public bool GesSumAusgeben { get; set; }
        public bool GesSumNeueSeite { get; set; }
        public void GetKopfFussInhalt(ref string p0, short p1, short p2) { string text; p0 = kopfFuss.TryGetValue((p1 << 16) | (ushort)p2, out text) ? text : string.Empty; }
        public string GetParam(short p0) { string value; return parameters.TryGetValue(p0, out value) ? value : string.Empty; }
        public bool Gruppenkopf1 { get; set; }
        public bool Gruppenkopf2 { get; set; }
        public bool Gruppenkopf3 { get; set; }
        public int IDBeg1 { get; set; }
        public int IDBeg2 { get; set; }
        public int IDBeg3 { get; set; }
        public bool Init() { return true; }
        public void InitKopfFussDialog() { }
        public int Inventarzweck { get; set; }
        public int InvKarteAfaVerlauf { get; set; }
        public int InvKarteAusgabeumfang { get; set; }
        public int InvKarteBewegungen { get; set; }
        public int InvKarteLebenslauf { get; set; }
        public int InvKarteVorjahr { get; set; }
        public int KanzleiMdtId { get; set; }
        public int KontoBezTyp { get; set; }
        public string Kopf_1_1 { get; set; }
        public string Kopf_1_2 { get; set; }
        public string Kopf_1_3 { get; set; }
        public string Kopf_2_1 { get; set; }
        public string Kopf_2_2 { get; set; }
        public string Kopf_2_3 { get; set; }
        public string Kopf_3_1 { get; set; }
        public string Kopf_3_2 { get; set; }
        public string Kopf_3_3 { get; set; }
        public string Kopf_4_1 { get; set; }
        public string Kopf_4_2 { get; set; }
        public string Kopf_4_3 { get; set; }
        public string Kopf_5_1 { get; set; }
        public string Kopf_5_2 { get; set; }
        public string Kopf_5_3 { get; set; }
        public string Kopf_6_1 { get; set; }
        public string Kopf_6_2 { get; set; }
        public string Kopf_6_3 { get; set; }
        public int lDummy1 { get; set; }
        public int lDummy2 { get; set; }
        public int lDummy3 { get; set; }
        public short ListenID { get; set; }
        public bool MultiDocManager { get; set; }
        public bool NeueSeite1 { get; set; }
        public bool NeueSeite2 { get; set; }
        public bool NeueSeite3 { get; set; }
        public void PutKopfFussInhalt(string p0, short p1, short p2) { kopfFuss[(p1 << 16) | (ushort)p2] = p0; }
        public void PutParam(short p0, string p1) { parameters[p0] = p1; }
        public string ReportVariablen { get; set; }
        public int SeitenNum { get; set; }
        public void ShowKopfFussDialog(short p0, ref short p1, ref short p2, ref short p3, ref short p4, ref short p5, ref short p6, ref short p7, ref short p8, ref short p9) { }
        public int SKRMdtId { get; set; }
        public int Sort1 { get; set; }
        public int Sort2 { get; set; }
        public int Sort3 { get; set; }
        public string SQLQuery { get; set; }
        public void Start(ref bool p0) { }
        public void StartAnlAusw() { }
        public void StartUnterjaehrigModul(int p0, short p1, short p2, bool p3, bool p4, bool p5, bool p6, System.DateTime p7, int p8, bool p9, int p10) { }
        public string strDummy1 { get; set; }
        public string strDummy2 { get; set; }
        public string strDummy3 { get; set; }
        public bool SummeAusg1 { get; set; }
        public bool SummeAusg2 { get; set; }
        public bool SummeAusg3 { get; set; }
        public string Umfang { get; set; }
        public void UmrechnungFremdwaehrung(int p0, short p1, short p2, short p3, string p4, short p5, double p6) { }
        public short VerglBereich { get; set; }
        public short WaeherungsID { get; set; }
        public int WgId { get; set; }
        public System.DateTime WJBeginn { get; set; }
        public System.DateTime WJEnde { get; set; }
        public short WjId { get; set; }
        public string ZotName { get; set; }
        public int ZotTypID { get; set; }
        public int ZotVersion { get; set; }
        public int ZotWj { get; set; }
    }
}
