// Stands in for the booking-detail data class Buchungsdetail of the product outside the repository: its constants of
// the debit/credit indicator (the character a posting row carries); only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public static class Buchungsdetail
    {
        public const char SollhabenkennzeichenHabenConst = 'H';
        public const char SollhabenkennzeichenSollConst = 'S';
    }
}
