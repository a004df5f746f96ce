// Stands in for the month selection of the product's account-figure and account-sheet parameters (MonthInfo, outside
// the repository): ranges of months of the fiscal year (0: opening balances, 13: closing), or of voucher dates.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class MonthInfo
    {
        public WjMonate WirtschaftsjahresMonate { get; } = new WjMonate();
        public Belegdatums Belegdatums { get; } = new Belegdatums();
    }
}
