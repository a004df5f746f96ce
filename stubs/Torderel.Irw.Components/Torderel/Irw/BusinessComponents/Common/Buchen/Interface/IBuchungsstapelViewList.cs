// Stands in for the interface IBuchungsstapelViewList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IBuchungsstapelViewList : IList<IBuchungsstapelView>
    {
        /// <summary>The views of the list as the view class (what a foreach over the list yields).</summary>
        new IEnumerator<BuchungsstapelView> GetEnumerator();
        dynamic NewBuchungsstapelView();
    }
}
