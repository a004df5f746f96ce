// Stands in for the interface ICompareElement of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Data.StatementManager
{
    public interface ICompareElement
    {
        dynamic And(dynamic a1 = null);
        dynamic Collate { get; set; }
        dynamic Or(dynamic a1 = null);
    }
}
