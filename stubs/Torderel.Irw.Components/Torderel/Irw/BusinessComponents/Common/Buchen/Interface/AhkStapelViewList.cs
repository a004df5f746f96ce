// Stands in for the class AhkStapelViewList of the product outside the repository; only what the Buchen/Fibu parts use.
using System.Collections.Generic;
using System.Linq;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class AhkStapelViewList : List<IAhkStapelView>, IAhkStapelViewList
    {
        IEnumerator<AhkStapelView> IAhkStapelViewList.GetEnumerator()
        {
            return this.Cast<AhkStapelView>().GetEnumerator();
        }
    }
}
