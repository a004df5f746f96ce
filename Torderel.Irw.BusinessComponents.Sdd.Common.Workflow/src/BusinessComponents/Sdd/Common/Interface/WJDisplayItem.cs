/*
 * One fiscal year as the area dialogs offer it in their year lists: begin and end as JJJJMMTT
 * integers, shown by the begin date. SectionManager.GetWjDisplayList builds these from the
 * fiscal years; the dialogs bind Begin as value and BeginDisplayText as text.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    using System;
    using System.Globalization;

    /// <summary>
    /// A fiscal year for the year lists of the area dialogs.
    /// </summary>
    public class WJDisplayItem
    {
        public WJDisplayItem(int begin, int end)
        {
            Begin = begin;
            End = end;
        }

        /// <summary>Begin of the fiscal year (JJJJMMTT).</summary>
        public int Begin { get; private set; }

        /// <summary>End of the fiscal year (JJJJMMTT).</summary>
        public int End { get; private set; }

        /// <summary>The begin date as the user's short date.</summary>
        public string BeginDisplayText
        {
            get
            {
                DateTime date;
                return DateTime.TryParseExact(Begin.ToString(CultureInfo.InvariantCulture), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                    ? date.ToShortDateString()
                    : Begin.ToString(CultureInfo.CurrentCulture);
            }
        }

        public override string ToString()
        {
            return BeginDisplayText;
        }
    }
}
