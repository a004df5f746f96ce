// Stand-in for the booking-batch sub categories.

namespace Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface
{
    public enum eBuchungstypKategorie : short
    {
        NORMAL = 0,
        BILANZKORREKTUR = 1
    }
}
