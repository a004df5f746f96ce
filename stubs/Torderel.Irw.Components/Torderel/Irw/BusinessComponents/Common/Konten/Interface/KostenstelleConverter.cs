// Stands in for the static class KostenstelleConverter of the product outside the repository; only what the Buchen/Fibu parts use:
// a cost centre between its screen form (text) and its database form (the same text, trimmed).
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    public static class KostenstelleConverter
    {
        public static string ToDBFormat(object kostenstelle)
        {
            return kostenstelle == null ? string.Empty : kostenstelle.ToString().Trim();
        }

        public static string ToUIFormat(object kostenstelle)
        {
            return kostenstelle == null ? string.Empty : kostenstelle.ToString().Trim();
        }
    }
}
