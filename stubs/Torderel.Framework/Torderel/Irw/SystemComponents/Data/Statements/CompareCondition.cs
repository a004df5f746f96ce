// Part of the host stand-in's statement builder: "field <op> value" (a null value compares with IS [NOT] NULL;
// the value may be another field). EndsWith/BeginsWith compare with LIKE on the value with % before/after it.
using System;
using System.Collections.Generic;
using Torderel.Framework.Data.StatementManager;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class CompareCondition : SqlCondition, ICompareElement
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

        /// <summary>The collation the product's SQL Server compares with; PostgreSQL compares case-sensitively anyway.</summary>
        public dynamic Collate { get; set; }

        public dynamic And(dynamic condition)
        {
            return new ConditionGroup("AND", this, (SqlCondition)condition);
        }

        public dynamic Or(dynamic condition)
        {
            return new ConditionGroup("OR", this, (SqlCondition)condition);
        }

        public override string ToSql(IList<object> parameters)
        {
            string op = Operator(CompareType);
            string left = Field.ToSql(parameters);
            if (Value == null || Value is DBNull)
            {
                return left + (op == "<>" ? " IS NOT NULL" : " IS NULL");
            }
            if (CompareType == CompareType.EndsWith)
            {
                return left + " LIKE " + Parameter(parameters, "%" + Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture));
            }
            return left + " " + op + " " + Operand(parameters, Value);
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
