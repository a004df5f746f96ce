// Stands in for the interface IAndCondition of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Data.StatementManager
{
    public interface IAndCondition : ICondition
    {
        dynamic Add(dynamic a1 = null);
        dynamic Count { get; set; }
        dynamic Add(params object[] args);
    }
}
