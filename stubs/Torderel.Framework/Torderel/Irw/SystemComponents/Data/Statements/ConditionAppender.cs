// Part of the host stand-in's statement builder: Where.And / Where.Or (also of a filter or a join's ON), which
// append conditions joined by the connector.
using Torderel.Framework.Data.StatementManager;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class ConditionAppender
    {
        private readonly WhereClause where;
        private readonly string connector;

        public ConditionAppender(WhereClause where, string connector)
        {
            this.where = where;
            this.connector = connector;
        }

        public void Compare(string alias, string field, object value)
        {
            Add(new CompareCondition(new ExtendedField(alias, field), value, CompareType.Equal));
        }

        public void Compare(string alias, string field, object value, CompareType compareType)
        {
            Add(new CompareCondition(new ExtendedField(alias, field), value, compareType));
        }

        public void Compare(object field, object value, CompareType compareType)
        {
            Add(new CompareCondition((ExtendedField)field, value, compareType));
        }

        public void Add(object condition)
        {
            if (condition != null)
                where.Append(connector, (SqlCondition)condition);
        }
    }
}
