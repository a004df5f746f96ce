// Stand-in for the DMS type library's DvOrdner interface (only passed as null here).
namespace TORDEREL.DMS.Interop.DVBSTDDDMA001
{
    public interface DvOrdner
    {
    }
}
