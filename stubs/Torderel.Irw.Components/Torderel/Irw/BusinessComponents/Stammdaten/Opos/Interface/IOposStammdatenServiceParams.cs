// Stands in for the interface IOposStammdatenServiceParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Opos.Interface
{
    public interface IOposStammdatenServiceParams
    {
    }
}
