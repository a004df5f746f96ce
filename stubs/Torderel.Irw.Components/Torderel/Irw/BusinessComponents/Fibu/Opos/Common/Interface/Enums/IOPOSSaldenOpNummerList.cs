// Stands in for the interface IOPOSSaldenOpNummerList of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Fibu.Opos.Common.Interface.Enums
{
    public interface IOPOSSaldenOpNummerList : IList<IOPOSSaldenOpNummer>
    {
    }
}
