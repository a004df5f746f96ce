// Stand-in for the DMS type library's DvDMSDokumentColl interface: a 1-based collection of documents.
namespace TORDEREL.DMS.Interop.DVBSTDDDMA001
{
    public interface DvDMSDokumentColl
    {
        int Count { get; }

        DvDMSDokument Item(int index);
    }
}
