// Stand-in for the running modes of the booking-batch selection.

namespace Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface
{
    public enum RunningModeAuswConstants
    {
        Selectable,
        Ahk
    }
}
