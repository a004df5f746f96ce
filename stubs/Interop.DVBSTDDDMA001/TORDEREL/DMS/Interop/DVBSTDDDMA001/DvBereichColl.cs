// Stand-in for the DMS type library's DvBereichColl interface: the filing areas of a filing frame.
namespace TORDEREL.DMS.Interop.DVBSTDDDMA001
{
    public interface DvBereichColl
    {
    }
}
