// Stands in for the interface IZusatzInfosService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchungsdetails.Interface
{
    public interface IZusatzInfosService
    {
        dynamic Get(dynamic a1 = null, dynamic a2 = null);
    }
}
