// Stand-in for the product's StapelInhaltsArt: the content kind of a booking batch.

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public enum StapelInhaltsArt : short
    {
        Belege = 0,
        AhkWerteStapel = 1
    }
}
