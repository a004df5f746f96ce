// Part of the host stand-in's statement builder: the WHERE clause of a statement, the ON clause of a join, and a
// filter (CreateFilter) that a read or another clause takes as one condition.
using System.Collections.Generic;
using System.Text;
using Torderel.Framework.Data.StatementManager;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class WhereClause : SqlCondition, IFilter, IConditionCollection, ISqlStatementBuilder
    {
        private readonly List<KeyValuePair<string, SqlCondition>> conditions = new List<KeyValuePair<string, SqlCondition>>();

        public dynamic And
        {
            get { return new ConditionAppender(this, "AND"); }
            set { }
        }

        public dynamic Or
        {
            get { return new ConditionAppender(this, "OR"); }
            set { }
        }

        public int Count
        {
            get { return conditions.Count; }
        }

        /// <summary>Adds a condition joined by AND.</summary>
        public void Add(object condition)
        {
            if (condition != null)
                Append("AND", (SqlCondition)condition);
        }

        internal void Append(string connector, SqlCondition condition)
        {
            conditions.Add(new KeyValuePair<string, SqlCondition>(connector, condition));
        }

        /// <summary>The conditions as SQL (empty when there are none).</summary>
        public override string ToSql(IList<object> parameters)
        {
            var sql = new StringBuilder();
            foreach (var condition in conditions)
            {
                string part = condition.Value.ToSql(parameters);
                if (part.Length == 0)
                    continue;
                if (sql.Length > 0)
                {
                    sql.Append(' ').Append(condition.Key).Append(' ');
                }
                sql.Append('(').Append(part).Append(')');
            }
            return sql.ToString();
        }

        /// <summary>The clause as SQL with its values written in (callers run or trace the text).</summary>
        public dynamic BuildSqlStatement(params object[] args)
        {
            var parameters = new List<object>();
            return SqlCondition.WithValuesWrittenIn(ToSql(parameters), parameters);
        }
    }
}
