// Stands in for the voucher-date range of the product's account-sheet parameters (MonthInfo.Belegdatums, outside the
// repository): from and to (none: open).
using System;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class Belegdatums
    {
        public DateTime? FromAsDateTime { get; set; }
        public DateTime? ToAsDateTime { get; set; }
    }
}
