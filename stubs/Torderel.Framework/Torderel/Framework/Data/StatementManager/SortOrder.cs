// Stands in for the enum SortOrder of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Data.StatementManager
{
    public enum SortOrder
    {
        ASC,
        Ascending,
        DESC,
        Desc,
        Descending
    }
}
