// Stands in for the class FilterFieldComparison of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Data.StatementManager
{
    public class FilterFieldComparison
    {
        public dynamic CompareType { get; set; }
        public dynamic FilterField { get; set; }
        public dynamic Value { get; set; }
    }
}
