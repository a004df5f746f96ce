// Stands in for the month ranges of the product's account-figure parameters (MonthInfo.WirtschaftsjahresMonate,
// outside the repository): each range the first and the last month of the fiscal year it takes.
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class WjMonate : List<KeyValuePair<short, short>>
    {
        public void Add(int von, int bis)
        {
            Add(new KeyValuePair<short, short>((short)von, (short)bis));
        }
    }
}
