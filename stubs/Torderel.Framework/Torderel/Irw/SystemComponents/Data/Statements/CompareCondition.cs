// Part of the host stand-in's statement builder: "field <op> value" (a null value compares with IS [NOT] NULL).
using System;
using System.Collections.Generic;
using System.Globalization;
using Torderel.Framework.Data.StatementManager;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class CompareCondition : SqlCondition
    {
        public CompareCondition(ExtendedField field, object value, CompareType compareType)
        {
            Field = field;
            Value = value;
            CompareType = compareType;
        }

        public ExtendedField Field { get; private set; }

        public object Value { get; private set; }

        public CompareType CompareType { get; private set; }

        public override string ToSql(IList<object> parameters)
        {
            string op = Operator(CompareType);
            if (Value == null || Value is DBNull)
            {
                return Field.ToSql() + (op == "=" ? " IS NULL" : " IS NOT NULL");
            }
            parameters.Add(Value);
            string parameter = "@p" + (parameters.Count - 1).ToString(CultureInfo.InvariantCulture);
            return Field.ToSql() + " " + op + " " + parameter;
        }

        private static string Operator(CompareType compareType)
        {
            switch (compareType)
            {
                case CompareType.Different:
                case CompareType.NE:
                case CompareType.NotEqual:
                case CompareType.NotEqualTo:
                case CompareType.Ungleich:
                    return "<>";
                case CompareType.GT:
                case CompareType.Greater:
                case CompareType.GreaterThan:
                    return ">";
                case CompareType.GE:
                case CompareType.Ge:
                case CompareType.BiggerEqual:
                case CompareType.GreaterEqual:
                case CompareType.GreaterOrEqual:
                case CompareType.GreaterThanOrEqualTo:
                    return ">=";
                case CompareType.LT:
                case CompareType.Lt:
                case CompareType.Less:
                case CompareType.Lower:
                case CompareType.LessThan:
                    return "<";
                case CompareType.LE:
                case CompareType.Le:
                case CompareType.SmallerEqual:
                case CompareType.LessOrEqual:
                case CompareType.LessThanOrEqualTo:
                    return "<=";
                case CompareType.Like:
                    return "LIKE";
                default:
                    return "=";
            }
        }
    }
}
