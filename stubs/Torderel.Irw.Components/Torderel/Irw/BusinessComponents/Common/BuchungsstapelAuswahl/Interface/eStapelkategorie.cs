// Stand-in for the batch categories of the booking-batch selection.

namespace Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface
{
    public enum eStapelkategorie
    {
        FIBU = 1
    }
}
