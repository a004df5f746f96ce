// Stands in for the static class BelegnummerConverter of the product outside the repository; only what the Buchen/Fibu parts use:
// a receipt number between its screen form and its database form (both the number as entered, trimmed; none is "").
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class BelegnummerConverter
    {
        public static string ToDBFormat(string belegnummer)
        {
            return (belegnummer ?? string.Empty).Trim();
        }

        public static string ToUIFormat(string belegnummer)
        {
            return (belegnummer ?? string.Empty).Trim();
        }
    }
}
