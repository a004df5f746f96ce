// Part of the host stand-in's statement builder: the WHERE clause of a select statement.
using System.Collections.Generic;
using System.Text;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class WhereClause
    {
        private readonly List<KeyValuePair<string, SqlCondition>> conditions = new List<KeyValuePair<string, SqlCondition>>();

        public ConditionAppender And
        {
            get { return new ConditionAppender(this, "AND"); }
        }

        public ConditionAppender Or
        {
            get { return new ConditionAppender(this, "OR"); }
        }

        public int Count
        {
            get { return conditions.Count; }
        }

        internal void Append(string connector, SqlCondition condition)
        {
            conditions.Add(new KeyValuePair<string, SqlCondition>(connector, condition));
        }

        /// <summary>The conditions as SQL (empty when there are none).</summary>
        public string ToSql(IList<object> parameters)
        {
            var sql = new StringBuilder();
            foreach (var condition in conditions)
            {
                if (sql.Length > 0)
                {
                    sql.Append(' ').Append(condition.Key).Append(' ');
                }
                sql.Append('(').Append(condition.Value.ToSql(parameters)).Append(')');
            }
            return sql.ToString();
        }
    }
}
