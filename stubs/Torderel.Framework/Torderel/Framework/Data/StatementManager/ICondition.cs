// Stands in for the interface ICondition of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Data.StatementManager
{
    public interface ICondition
    {
        dynamic Count { get; set; }
    }
}
