// Part of the host stand-in's statement builder: the ORDER BY list of a statement.
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.Data.StatementManager;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class SortFieldCollection : ISortFieldCollection, ISqlStatementBuilder
    {
        private readonly List<StatementSortField> fields = new List<StatementSortField>();

        public int Count
        {
            get { return fields.Count; }
        }

        /// <summary>Adds a sort field, a field (ascending), or all sort fields of another collection.</summary>
        public dynamic Add(dynamic item)
        {
            object o = item;
            if (o is SortFieldCollection)
                fields.AddRange(((SortFieldCollection)o).fields);
            else if (o is ExtendedField)
                fields.Add(new StatementSortField((ExtendedField)o, SortOrder.Ascending));
            else if (o != null)
                fields.Add((StatementSortField)o);
            return this;
        }

        public void Add(object field, SortOrder sortOrder)
        {
            fields.Add(new StatementSortField((ExtendedField)field, sortOrder));
        }

        public void Clear()
        {
            fields.Clear();
        }

        public SortFieldCollection Clone()
        {
            var clone = new SortFieldCollection();
            clone.fields.AddRange(fields);
            return clone;
        }

        public string ToSql(IList<object> parameters)
        {
            return string.Join(", ", fields.Select(f => f.ToSql(parameters)));
        }

        public dynamic BuildSqlStatement(params object[] args)
        {
            var parameters = new List<object>();
            return SqlCondition.WithValuesWrittenIn(ToSql(parameters), parameters);
        }
    }
}
