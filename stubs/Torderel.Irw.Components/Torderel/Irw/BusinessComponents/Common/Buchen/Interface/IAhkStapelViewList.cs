// Stands in for the interface IAhkStapelViewList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IAhkStapelViewList : IList<IAhkStapelView>
    {
        /// <summary>The views of the list as the view class (what a foreach over the list yields).</summary>
        new IEnumerator<AhkStapelView> GetEnumerator();
    }
}
