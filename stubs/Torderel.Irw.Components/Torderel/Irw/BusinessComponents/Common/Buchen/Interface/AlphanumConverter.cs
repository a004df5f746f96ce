// Stands in for the static class AlphanumConverter of the product outside the repository: an alphanumeric field (e.g. an
// open item's Forderungsart) between its screen form and its database form: the text as entered, trimmed, the database
// form at most the field's length (as BelegnummerConverter keeps a receipt number).
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class AlphanumConverter
    {
        public static string ToDBFormat(string text, int laenge)
        {
            string wert = (text ?? string.Empty).Trim();
            return wert.Length > laenge ? wert.Substring(0, laenge) : wert;
        }

        public static string ToUIFormat(string text)
        {
            return (text ?? string.Empty).Trim();
        }
    }
}
