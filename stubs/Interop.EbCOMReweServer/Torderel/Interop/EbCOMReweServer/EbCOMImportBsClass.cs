// Stands in for the class EbCOMImportBsClass of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Interop.EbCOMReweServer
{
    public class EbCOMImportBsClass
    {
        public dynamic BU { get; set; }
        public dynamic Beleg1 { get; set; }
        public dynamic Beleg2 { get; set; }
        public dynamic BeraterNr { get; set; }
        public dynamic BilAnzZwecke { get; set; }
        public dynamic BsArt { get; set; }
        public dynamic BuchTxt { get; set; }
        public dynamic CallBeginDelBs() { throw new NotSupportedException("EbCOMImportBsClass.CallBeginDelBs: not stood in"); }
        public dynamic CallBsImportDlg() { throw new NotSupportedException("EbCOMImportBsClass.CallBsImportDlg: not stood in"); }
        public dynamic CallCanDo() { throw new NotSupportedException("EbCOMImportBsClass.CallCanDo: not stood in"); }
        public void CallCheckBs(ref int result) { result = 0; }
        public dynamic CallEndDelBs() { throw new NotSupportedException("EbCOMImportBsClass.CallEndDelBs: not stood in"); }
        public dynamic CallInitDlg() { throw new NotSupportedException("EbCOMImportBsClass.CallInitDlg: not stood in"); }
        public dynamic CallStopAnlag() { throw new NotSupportedException("EbCOMImportBsClass.CallStopAnlag: not stood in"); }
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
        public dynamic get_Param(dynamic a1 = null) { throw new NotSupportedException("EbCOMImportBsClass.get_Param: not stood in"); }
        public dynamic set_Param(dynamic a1 = null, dynamic a2 = null) { throw new NotSupportedException("EbCOMImportBsClass.set_Param: not stood in"); }
    }
}
