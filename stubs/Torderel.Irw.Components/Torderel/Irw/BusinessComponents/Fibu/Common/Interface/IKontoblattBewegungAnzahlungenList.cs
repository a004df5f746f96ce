// Stands in for the interface IKontoblattBewegungAnzahlungenList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Fibu.Common.Interface
{
    public interface IKontoblattBewegungAnzahlungenList : IList<IKontoblattBewegungAnzahlungen>
    {
    }
}
