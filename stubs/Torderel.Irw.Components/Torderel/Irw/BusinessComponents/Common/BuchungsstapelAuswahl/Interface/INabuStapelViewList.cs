// Stands in for the interface INabuStapelViewList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface
{
    public interface INabuStapelViewList : IList<INabuStapelView>
    {
    }
}
