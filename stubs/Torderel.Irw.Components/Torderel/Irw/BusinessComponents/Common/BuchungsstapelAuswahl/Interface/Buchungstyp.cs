// Stand-in for the booking types of the booking-batch selection.

namespace Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface
{
    public enum Buchungstyp
    {
        Fibu,
        Ahk,
        Nabu
    }
}
