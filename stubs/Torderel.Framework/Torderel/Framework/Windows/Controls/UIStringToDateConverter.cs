// Stand-in for the framework's conversion of a date typed into a text box: a date in the current
// culture (also ddMMyy / ddMMyyyy without separators); empty or unreadable text gives null.
using System;
using System.Globalization;

namespace Torderel.Framework.Windows.Controls
{
    public static class UIStringToDateConverter
    {
        public static DateTime? ConvertToDate(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            DateTime date;
            text = text.Trim();
            if (DateTime.TryParseExact(text, new[] { "ddMMyy", "ddMMyyyy" }, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
            {
                return date;
            }
            return null;
        }
    }
}
