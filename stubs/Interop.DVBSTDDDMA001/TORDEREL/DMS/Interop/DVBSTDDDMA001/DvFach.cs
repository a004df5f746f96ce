// Stand-in for the DMS type library's DvFach interface (only passed as null here).
namespace TORDEREL.DMS.Interop.DVBSTDDDMA001
{
    public interface DvFach
    {
    }
}
