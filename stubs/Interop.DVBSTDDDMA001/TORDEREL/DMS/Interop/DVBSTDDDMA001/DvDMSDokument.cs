// Stand-in for the DMS type library's DvDMSDokument interface: one document.
namespace TORDEREL.DMS.Interop.DVBSTDDDMA001
{
    public interface DvDMSDokument
    {
        string UniqueDokID { get; set; }

        string Dokumentbeschreibung { get; set; }

        string Vorlagentyp { get; set; }
    }
}
