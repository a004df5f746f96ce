/*
 * Booking circuit: standard, invoices or payments; Standard is the default.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares
{
    public enum Buchungskreis
    {
        Standard,
        Rechnungen,
        Zahlungen
    }
}
