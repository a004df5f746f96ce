/*
 * Extends BuchenDataParams with the end date of the period for recurring bookings; all other
 * inputs come from the base class.
 */
using System;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.Business
{
    /// <summary>
    /// Klasse WkbBuchenDataParams
    /// </summary>
    /// <remarks>
    /// Erstellungsdatum: 02.10.2007<br/>
    /// Letzte Änderung: 02.10.2007
    /// </remarks>
    public class WkbBuchenDataParams : BuchenDataParams
    {
        /// <summary>
        /// DateTime is a value type, so an EndDate that was never set reads as DateTime.MinValue,
        /// not null.
        /// </summary>
        private DateTime endDate;

        /// <summary>
        /// Endtermin für den Zeitraum, innerhalb dessen wiederkehrende Buchungen bebucht werden sollen.
        /// </summary>
        public DateTime EndDate
        {
            get
            {
                return endDate;
            }
            set
            {
                endDate = value;
            }
        }
    }
}
