// Stands in for the interface IOposStammdatenService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Opos.Interface
{
    public interface IOposStammdatenService
    {
        dynamic Get<T>(dynamic a1 = null, dynamic a2 = null);
        dynamic GetServiceParams();
    }
}
