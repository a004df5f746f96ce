// Stands in for the class BuchungsstapelViewList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BuchungsstapelViewList : List<IBuchungsstapelView>, IBuchungsstapelViewList
    {
        public dynamic NewBuchungsstapelView() { throw new NotSupportedException("BuchungsstapelViewList.NewBuchungsstapelView: not stood in"); }
    }
}
