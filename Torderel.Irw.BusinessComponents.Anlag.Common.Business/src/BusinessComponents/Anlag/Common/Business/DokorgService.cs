/*
 * Reaches the document-management system through its COM interop classes. It checks whether a
 * local or network document organization is set up. It lists documents as a map from unique id to
 * description and opens one document by its unique id. Each method creates its own COM objects,
 * and no state is shared between calls.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    using System.Collections.Generic;
    using TORDEREL.DMS.Interop.DVBSTDDDMA001;
    using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
    using Torderel.Irw.Kernel;

    [Torderel.Framework.PlugInModel.Service(typeof(IDokorgService), AddOnDemand = true)]
    public class DokorgService : Torderel.Irw.Kernel.ServiceBase, IDokorgService
    {
        public Torderel.Irw.Kernel.ServiceResultValueBase<bool> IsAvailable()
        {
            bool isAvailable;
            try
            {
                // Creating the COM class fails if the component is not registered; the catch below
                // turns that failure, and any other, into false.
                DvDMS dms = new DvDMSClass();
                var dmsType = dms.GetTypeEnum();
                // Only the local and network document-organization types count as available; every
                // other type gives false.
                isAvailable = dmsType == EnumDMSType.dmsDokumentenorganisationLocal || dmsType == EnumDMSType.dmsDokumentenorganisationNetzwerk;
            }
            catch
            {
                isAvailable = false;
            }
            return new ServiceResultValueBase<bool>(isAvailable);
        }

        public Torderel.Irw.Kernel.ServiceResultValueBase<Dictionary<string, string>> OpenDialogSelectDocuments()
        {
            var dictDokGuidName = new Dictionary<string, string>();
            DvDMS dvDMS = new DvDMSClass();
            DvDMSDokument DokCrit = new DvDMSDokumentClass();
            // The search uses the normal area; the folder and register are left null, with an
            // empty document as criteria.
            DvBereich BereichOld = new DvBereichClass() { NeutralerBereich = EnumBereiche.dmsNormalerBereich };
            DvOrdner OrdnerOld = null;
            DvRegister RegisterOld = null;
            DvAblagerahmen ablagerahmenOld = new DvAblagerahmenClass();
            DvBereichColl bereichcoll = ablagerahmenOld.BereichColl;
            
            // Dokumente holen
            var dokColl = dvDMS.GetDokumentColl(DokCrit, BereichOld, OrdnerOld, RegisterOld, null, 0) as DvDMSDokumentColl;
            
            if (dokColl != null && dokColl.Count > 0)
            {
                // The COM collection is 1-based, so the loop runs from 1 to Count inclusive.
                for (int i = 1; i <= dokColl.Count; i++)
                {
                    var dok = dokColl.Item(i);
                    // Dictionary.Add throws ArgumentException if two documents share a
                    // UniqueDokID, and that exception ends the method.
                    dictDokGuidName.Add(dok.UniqueDokID, dok.Dokumentbeschreibung);
                }
            }

            return new ServiceResultValueBase<Dictionary<string, string>>(dictDokGuidName);
        }

        public void OpenDocument(string guid)
        {
            DvDMS dms = new DvDMSClass();
            DvDMSDokument dokument;
            DvDMSDokument dokSuche = new DvDMSDokumentClass();
            dokSuche.UniqueDokID = guid;
            // The document is looked up by its unique id alone; all other search arguments are
            // null or 0.
            dokument = dms.GetDokument(dokSuche, null, null, null, null, 0) as DvDMSDokument;
            // If no document matches, the method returns without an error.
            if (dokument != null)
            {
                dms.DokumentOeffnen(dokument); 
            }
        }

        public void Test()
        {
            DvDMS dms = new DvDMSClass();
            DvDMSDokument dokument = new DvDMSDokumentClass();
            DvBereich dokBereich = new DvBereichClass() { NeutralerBereich = EnumBereiche.dmsNormalerBereich };
            DvOrdner dokOrdner = null;
            DvRegister dokRegister = null;
            DvFach dokFach = null;
            DvDMSDokument neuesDokument = dms.CreateDokument(dokument, dokBereich, dokOrdner, dokRegister, dokFach, 0) as DvDMSDokument;
            neuesDokument.Vorlagentyp = ".txt";
            neuesDokument.Dokumentbeschreibung = "Jordan";
            dokBereich.Id = 1;
            string file = "";
            neuesDokument = dms.SaveDokument(neuesDokument, dokBereich, dokOrdner, dokRegister, dokFach, 1, file) as DvDMSDokument;
        }
    }
}
