// Stands in for the class BuchungsstapelViewList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BuchungsstapelViewList : List<IBuchungsstapelView>, IBuchungsstapelViewList
    {
        /// <summary>A new view (not yet added to the list).</summary>
        public dynamic NewBuchungsstapelView() { return new BuchungsstapelView(); }

        IEnumerator<BuchungsstapelView> IBuchungsstapelViewList.GetEnumerator()
        {
            return this.Cast<BuchungsstapelView>().GetEnumerator();
        }
    }
}
