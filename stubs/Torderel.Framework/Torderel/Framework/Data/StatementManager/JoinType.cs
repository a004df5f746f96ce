// Stands in for the enum JoinType of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Data.StatementManager
{
    public enum JoinType
    {
        Inner,
        InnerJoin
    }
}
