// Stands in for the interface IExtendedFieldCollection of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Data.StatementManager
{
    public interface IExtendedFieldCollection
    {
        dynamic GetFieldByOutputProperty(dynamic a1 = null);
    }
}
