// Stands in for the interface IExtendedDataSource of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Data.StatementManager
{
    public interface IExtendedDataSource
    {
        dynamic CreateCompleteFieldCollection();
        dynamic CreateFieldFromProperty(dynamic a1 = null);
        dynamic CreateFieldFromProperty(dynamic a1 = null, dynamic a2 = null);
    }
}
