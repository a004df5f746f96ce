// Part of the host stand-in's statement builder: conditions joined by AND (CreateAndCondition) or OR
// (CreateOrCondition), written in parentheses.
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.Data.StatementManager;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class ConditionGroup : SqlCondition, IAndCondition, IOrCondition
    {
        private readonly string connector;
        private readonly List<SqlCondition> conditions = new List<SqlCondition>();

        public ConditionGroup(string connector, params SqlCondition[] conditions)
        {
            this.connector = connector;
            this.conditions.AddRange(conditions.Where(c => c != null));
        }

        public dynamic Count
        {
            get { return conditions.Count(c => !(c is WhereClause) || ((WhereClause)c).Count > 0); }
            set { }
        }

        public dynamic Add(dynamic condition)
        {
            if (condition != null)
                conditions.Add((SqlCondition)condition);
            return this;
        }

        dynamic IAndCondition.Add(params object[] args) { foreach (object a in args) Add(a); return this; }

        dynamic IOrCondition.Add(params object[] args) { foreach (object a in args) Add(a); return this; }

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

        public override string ToSql(IList<object> parameters)
        {
            var parts = conditions.Select(c => c.ToSql(parameters)).Where(s => s.Length > 0).ToList();
            return parts.Count == 0 ? string.Empty : "(" + string.Join(" " + connector + " ", parts) + ")";
        }
    }
}
