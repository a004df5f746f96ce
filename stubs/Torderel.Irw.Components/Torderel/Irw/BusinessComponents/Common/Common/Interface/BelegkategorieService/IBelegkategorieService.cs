// Stands in for the interface IBelegkategorieService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface.BelegkategorieService
{
    public interface IBelegkategorieService
    {
        dynamic GetBelegkategorien(dynamic a1 = null, dynamic a2 = null);
    }
}
