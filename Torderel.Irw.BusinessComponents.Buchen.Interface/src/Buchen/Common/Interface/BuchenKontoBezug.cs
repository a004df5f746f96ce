/*
 * Chooses whether a reference is off or tied to the booking record's account or to its counter
 * account.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// The values are implicit: Kein is 0, Konto is 1, Gegenkonto is 2.
    /// </summary>
    public enum BuchenKontoBezug
    {
        /// <summary>
        /// Bezug ist abgeschaltet
        /// </summary>
        Kein,
        /// <summary>
        /// Bezug bezieht sich auf das Konto im Buchungssatz
        /// </summary>
        Konto,
        /// <summary>
        /// Bezug bezieht sich auf das Gegenkonto im Buchungssatz
        /// </summary>
        Gegenkonto,
        BuchenKontoBezugNach
    }
}
