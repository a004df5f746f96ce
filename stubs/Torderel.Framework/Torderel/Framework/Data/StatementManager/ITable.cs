// Stands in for the interface ITable of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Data.StatementManager
{
    public interface ITable
    {
        dynamic CreateField(dynamic a1 = null, dynamic a2 = null);
        IField CreateField(string name, string alias);
        IField CreateField(string name);
    }
}
