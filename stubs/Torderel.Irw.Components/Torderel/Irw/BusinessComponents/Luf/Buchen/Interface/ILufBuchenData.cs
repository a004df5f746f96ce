// Stands in for the interface ILufBuchenData of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Luf.Buchen.Interface
{
    public interface ILufBuchenData
    {
        dynamic DOS { get; set; }
    }
}
