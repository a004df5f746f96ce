/*
 * Declares the service behind the booking screen's info line, which reads journal number, document
 * group and control total for one document identified by a BelegKey. All three methods return the
 * same IBasisInfos shape and differ only in which fields they fill.
 */
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// In InfoZeileService a null key or a key with batch id 0 still yields a new, empty
    /// IBasisInfos rather than a null value. A null Context makes the Guard throw, and these
    /// methods catch no exceptions.
    /// </summary>
    public interface IInfoZeileService
    {
        /// <summary>
        /// Bestimmt die Anzeigeinformationen für Abstimmsumme und Primanota.
        /// </summary>
        /// <param name="context">Der <see cref="Context"/> für den Service.</param>
        /// <param name="belegkey">Schlüssel zum betroffenen Beleg. Wird kein Beleg angegeben oder ist dessen Stapelidentifikator = 0, liefert der Service leere Daten zurück.</param>
        /// <param name="UseBelegIdFilter">Wenn <c>true</c>, werden die Daten zum angegebenen Beleg gelesen</param>
        /// <returns>Information.</returns>
        ServiceResultValueBase<IBasisInfos> GetBasisInfos(Context context, BelegKey belegkey, bool UseBelegIdFilter);
        
        /// <summary>
        /// Bestimmt die Anzeigeinformationen für Primanota und Beleggruppe.
        /// </summary>
        /// <param name="context">Der <see cref="Context"/> für den Service.</param>
        /// <param name="belegkey">Schlüssel zum betroffenen Beleg. Wird kein Beleg angegeben oder ist dessen Stapelidentifikator = 0, liefert der Service leere Daten zurück.</param>
        /// <returns>Information.</returns>
        ServiceResultValueBase<IBasisInfos> GetBeleggruppeInfos(Context context, BelegKey belegkey);

        /// <summary>
        /// Bestimmt die Primanota eines Nachbuchungsbelegs.
        /// </summary>
        /// <param name="context">Der <see cref="Context"/> für den Service.</param>
        /// <param name="belegkey">Schlüssel zum betroffenen Beleg. Wird kein Beleg angegeben oder ist dessen Stapelidentifikator = 0, liefert der Service leere Daten zurück.</param>
        /// <returns>Information.</returns>
        ServiceResultValueBase<IBasisInfos> GetNabuBasisInfos(Context context, BelegKey belegkey);
    }
}
