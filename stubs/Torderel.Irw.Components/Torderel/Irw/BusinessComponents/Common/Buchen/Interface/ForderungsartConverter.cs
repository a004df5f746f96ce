// Stands in for the static class ForderungsartConverter of the product outside the repository; only what the Buchen/Fibu parts use:
// the kind of receivable of an open item between its screen form (text) and its database form (the same text, trimmed).
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class ForderungsartConverter
    {
        public static string ToDBFormat(object forderungsart)
        {
            return forderungsart == null ? string.Empty : forderungsart.ToString().Trim();
        }

        public static string ToUIFormat(object forderungsart)
        {
            return forderungsart == null ? string.Empty : forderungsart.ToString().Trim();
        }
    }
}
