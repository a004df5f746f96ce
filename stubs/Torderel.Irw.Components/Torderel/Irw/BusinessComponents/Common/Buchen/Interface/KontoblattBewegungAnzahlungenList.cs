// Stands in for the class KontoblattBewegungAnzahlungenList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class KontoblattBewegungAnzahlungenList : List<Torderel.Irw.BusinessComponents.Fibu.Common.Interface.IKontoblattBewegungAnzahlungen>, Torderel.Irw.BusinessComponents.Fibu.Common.Interface.IKontoblattBewegungAnzahlungenList
    {
        public KontoblattBewegungAnzahlungen NewKontoblattBewegungAnzahlungen() { return new KontoblattBewegungAnzahlungen(); }
    }
}
