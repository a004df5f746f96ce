/*
 * Explicit values keep each mode's number fixed if members are reordered.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface
{
    public enum ZahlungsauftragMode
    {
        Dtaus = 0,
        Retour = 1,
        Zahlungsverkehr = 2
    }
}
