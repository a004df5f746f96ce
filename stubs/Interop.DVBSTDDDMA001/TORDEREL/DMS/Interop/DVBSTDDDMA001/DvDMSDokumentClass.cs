// Stand-in for the DMS type library's DvDMSDokumentClass coclass: holds a document's id, description and type.
namespace TORDEREL.DMS.Interop.DVBSTDDDMA001
{
    public class DvDMSDokumentClass : DvDMSDokument
    {
        public string UniqueDokID { get; set; }

        public string Dokumentbeschreibung { get; set; }

        public string Vorlagentyp { get; set; }
    }
}
