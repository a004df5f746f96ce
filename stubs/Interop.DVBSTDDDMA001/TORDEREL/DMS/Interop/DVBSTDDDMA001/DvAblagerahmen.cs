// Stand-in for the DMS type library's DvAblagerahmen interface: the filing frame.
namespace TORDEREL.DMS.Interop.DVBSTDDDMA001
{
    public interface DvAblagerahmen
    {
        DvBereichColl BereichColl { get; }
    }
}
