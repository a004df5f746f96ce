// Stands in for the COM import server of the immediate entry (EbCOMReweServer EbCOMImportBsClass), outside the repository;
// only what the Buchen/Fibu parts use. A plain engine: it holds the booking fields and indexed parameters it is given,
// records the calls made (Aufrufe), and reports success (CanDo gives reason 0). The check reads the line it holds: a line
// on one of the chart's private accounts (the income-tax matters: SKR 03 1800-1899, SKR 04 2100-2199, the account's first
// four digits of an account length LaengeSachkonto) is relevant for that account (account before contra account), any
// other line gives 0; the import dialog takes the relevant line over and gives as ZusatzInfo the matter it was put to
// ("<account>;<batch>;<journal number>", from the fields it holds).
using System;
using System.Collections.Generic;

namespace Torderel.Interop.EbCOMReweServer
{
    public class EbCOMImportBsClass
    {
        private readonly Dictionary<short, string> parameter = new Dictionary<short, string>();

        /// <summary>The engine calls made, in order.</summary>
        public List<string> Aufrufe { get; } = new List<string>();

        public dynamic BU { get; set; }
        public dynamic Beleg1 { get; set; }
        public dynamic Beleg2 { get; set; }
        public dynamic BeraterNr { get; set; }
        public dynamic BilAnzZwecke { get; set; }
        public dynamic BsArt { get; set; }
        public dynamic BuchTxt { get; set; }
        public void CallBeginDelBs() { Aufrufe.Add("CallBeginDelBs"); }
        public void CallBsImportDlg()
        {
            Aufrufe.Add("CallBsImportDlg");
            int konto = EstKonto();
            if (konto > 0)
            {
                object vorlauf = TVorlaufNr, satz = SatzNr;
                ZusatzInfo = konto + ";" + vorlauf + ";" + satz;
            }
        }
        public void CallCanDo() { Aufrufe.Add("CallCanDo"); ReasonCanDo = 0; }
        public void CallCheckBs(ref int result) { Aufrufe.Add("CallCheckBs"); result = EstKonto(); }

        /// <summary>The private account of the line held (account, else contra account), 0 for none.</summary>
        private int EstKonto()
        {
            object kontoNr = KontoNr, gegenKontoNr = GegenKontoNr, laengeSachkonto = LaengeSachkonto, chart = Skr;
            foreach (object konto in new[] { kontoNr, gegenKontoNr })
            {
                long nummer = konto == null ? 0 : Convert.ToInt64(konto);
                int laenge = laengeSachkonto == null || Convert.ToInt32(laengeSachkonto) < 4 ? 4 : Convert.ToInt32(laengeSachkonto);
                if (nummer <= 0 || nummer.ToString().Length > laenge)
                {
                    continue;   // a personal account
                }
                long sachkonto = nummer / (long)Math.Pow(10, laenge - 4);
                int skr = chart == null ? 0 : Convert.ToInt32(chart);
                if ((skr == 3 && sachkonto >= 1800 && sachkonto <= 1899) || (skr == 4 && sachkonto >= 2100 && sachkonto <= 2199))
                {
                    return (int)nummer;
                }
            }
            return 0;
        }
        public void CallEndDelBs() { Aufrufe.Add("CallEndDelBs"); }
        public void CallInitDlg() { Aufrufe.Add("CallInitDlg"); }
        public void CallStopAnlag() { Aufrufe.Add("CallStopAnlag"); }
        public dynamic Datum { get; set; }
        public dynamic EingegKurs { get; set; }
        public dynamic EingegUmsatz { get; set; }
        public dynamic EingegWKZ { get; set; }
        public dynamic GegenKontoNr { get; set; }
        public dynamic IndivBeschrGegenKto { get; set; }
        public dynamic IndivBeschrKto { get; set; }
        public dynamic Jahr { get; set; }
        public dynamic KfgAnlSpFunkGegenKto { get; set; }
        public dynamic KfgAnlSpFunkKto { get; set; }
        public dynamic KompIdClient { get; set; }
        public dynamic KontoNr { get; set; }
        public dynamic Kost1 { get; set; }
        public dynamic Kost2 { get; set; }
        public dynamic KzEBBuchung { get; set; }
        public dynamic LaengeSachkonto { get; set; }
        public dynamic MandNr { get; set; }
        public dynamic MpdKz208 { get; set; }
        public dynamic ReasonCanDo { get; set; }
        public dynamic SH { get; set; }
        public dynamic SatzNr { get; set; }
        public dynamic Silent { get; set; }
        public dynamic Skr { get; set; }
        public dynamic TVorlaufNr { get; set; }
        public dynamic Umsatz { get; set; }
        public dynamic VorlaufNr { get; set; }
        public dynamic VorlaufTyp { get; set; }
        public dynamic WKZ { get; set; }
        public dynamic WjBeg { get; set; }
        public dynamic ZusatzInfo { get; set; }
        public dynamic ZusatzInfoArt { get; set; }
        public string get_Param(short index) { string value; return parameter.TryGetValue(index, out value) ? value : ""; }
        public void set_Param(short index, string value) { parameter[index] = value; }
    }
}
