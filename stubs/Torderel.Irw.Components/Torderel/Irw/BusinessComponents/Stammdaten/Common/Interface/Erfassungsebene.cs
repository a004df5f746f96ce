// Stands in for the constants Erfassungsebene of the product outside the repository (the entry level of a booking
// extension, as the booking tree nests them: 1 voucher, 2 split record, 3 booking line, 4 account extension); only
// what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public enum Erfassungsebene : short
    {
        Beleg = 1,
        Buchungsebene = 3
    }
}
