// Stands in for the static class SollHabenKurzConverter of the product outside the repository; only what the Buchen/Fibu parts use:
// a debit/credit mark ('S'/'H', as char or text) as its short text for messages ("S"/"H"; no mark: "").
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class SollHabenKurzConverter
    {
        public static string ConvertFrom(object sollHabenKennz)
        {
            string kennz = sollHabenKennz == null || sollHabenKennz is DBNull ? string.Empty : sollHabenKennz.ToString().Trim();
            return kennz == "\0" ? string.Empty : kennz.ToUpperInvariant();
        }
    }
}
