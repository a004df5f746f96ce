// Stands in for the enum CompareType of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.Data.StatementManager
{
    public enum CompareType
    {
        Add,
        BT,
        Ident,
        BiggerEqual,
        Different,
        EQ,
        EndsWith,
        Equal,
        EqualTo,
        GE,
        GT,
        Ge,
        Greater,
        GreaterEqual,
        GreaterOrEqual,
        GreaterThan,
        GreaterThanOrEqualTo,
        LE,
        LT,
        Le,
        Less,
        LessOrEqual,
        LessThan,
        LessThanOrEqualTo,
        Like,
        Lower,
        Lt,
        NE,
        NotEqual,
        NotEqualTo,
        SmallerEqual,
        Ungleich,
        EQUAL
    }
}
