// Stand-in for the filter modes of the booking-batch selection.

namespace Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface
{
    public enum FilterModeConstants
    {
        None,
        Filter
    }
}
