/*
 * Entry values for the finance invoice extension: an account, a split flag and a month text. The
 * constructor presets the split flag to true and derives the month from the receipt date.
 */
using System.ComponentModel;
using System.Globalization;
using Torderel.Framework.Dataelements;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Klasse "FinreZI"
    /// </summary>
    /// <remarks>Erstellungsdatum: 15.09.06<br/>
    /// Letzte Änderung: 15.09.06</remarks>
    public class FinreZI
    {
        public FinreZI(Context context, System.DateTime belegDatum)
        {
            Aufteilung = true;

            // A blank date leaves Monat null. Otherwise the month number is written without
            // padding; for example, 15 March gives "3".
            if (belegDatum != DateTimeHelper.BlankDate)
            {
                Monat = belegDatum.Month.ToString(CultureInfo.CurrentCulture);
            }
        }

        [Dataelement(262, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(StandardTypeConverter))]
        public int Konto { get; set; }

        public bool Aufteilung { get; set; }

        public string Monat { get; set; }
    }
}
