// Stands in for the enum KontenCategory of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    public enum KontenCategory
    {
        Buchungskonto,
        KontenCategoryAlle
    }
}
