// Stand-in for the DMS type library's DvAblagerahmenClass coclass: a filing frame without filing areas.
namespace TORDEREL.DMS.Interop.DVBSTDDDMA001
{
    public class DvAblagerahmenClass : DvAblagerahmen
    {
        private sealed class EmptyBereichColl : DvBereichColl
        {
        }

        public DvBereichColl BereichColl
        {
            get { return new EmptyBereichColl(); }
        }
    }
}
