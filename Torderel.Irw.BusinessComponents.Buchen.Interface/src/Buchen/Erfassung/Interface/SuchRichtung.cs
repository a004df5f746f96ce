/*
 * Search direction: upward or downward, with NachOben as default.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public enum SuchRichtung
    {
        NachOben,
        NachUnten
    }
}
