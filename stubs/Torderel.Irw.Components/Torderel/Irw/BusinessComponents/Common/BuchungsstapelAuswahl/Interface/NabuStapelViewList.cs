// Stands in for the class NabuStapelViewList of the product outside the repository; only what the Buchen/Fibu parts use.
using System.Collections.Generic;
using System.Linq;

namespace Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface
{
    public class NabuStapelViewList : List<INabuStapelView>, INabuStapelViewList
    {
        IEnumerator<NabuStapelView> INabuStapelViewList.GetEnumerator()
        {
            return this.Cast<NabuStapelView>().GetEnumerator();
        }
    }
}
