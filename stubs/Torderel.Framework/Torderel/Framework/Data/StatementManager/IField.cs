// Stands in for the interface IField of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Data.StatementManager
{
    public interface IField
    {
        dynamic Compare(dynamic a1 = null);
        dynamic Compare(dynamic a1 = null, dynamic a2 = null);
        dynamic AsSortField(params object[] args);
        dynamic Compare(params object[] args);
        string OutputName { get; }
    }
}
