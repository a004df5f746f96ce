// Stands in for the interface IKommunalContextService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IKommunalContextService
    {
        dynamic GetAppContext(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null, dynamic a4 = null, dynamic a5 = null, dynamic a6 = null, dynamic a7 = null, dynamic a8 = null, dynamic a9 = null, dynamic a10 = null, dynamic a11 = null, dynamic a12 = null);
        dynamic GetAppContext(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null, dynamic a4 = null, dynamic a5 = null, dynamic a6 = null, dynamic a7 = null, dynamic a8 = null, dynamic a9 = null, dynamic a10 = null, dynamic a11 = null, dynamic a12 = null, dynamic a13 = null);
        dynamic OpenAppContext(dynamic a1 = null);
        dynamic ReleaseAppContext(dynamic a1 = null);
    }
}
