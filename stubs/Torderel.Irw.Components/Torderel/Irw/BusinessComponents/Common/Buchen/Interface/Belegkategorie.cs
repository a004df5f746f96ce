// Stands in for the enum Belegkategorie of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public enum Belegkategorie
    {
        // The voucher categories as the booking tables keep them: 10 standard vouchers, 20 vouchers held back (separate editing).
        GetrBearbBelege = 20,
        GetrBearbBelegeNatural,
        PrimacontaBuchung,
        StandardAnlagenBelege,
        StandardBelege = 10,
        StandardBelegeNatural,
        WemKlaerung
    }
}
