// Stands in for the interface ISubSelectAsTable of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Data.StatementManager
{
    public interface ISubSelectAsTable : ITable
    {
    }
}
