// Part of the host stand-in's statement builder: a SELECT (fields, FROM source, WHERE, GROUP BY, ORDER BY, TOP,
// DISTINCT) written as T-SQL whose values are parameters @p0, @p1, ...; StatementDataAccess runs it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Torderel.Framework.Data.StatementManager;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class ExtendedSelectStatement : IExtendedSelectStatement, ISqlStatementBuilder, IForSelect
    {
        private FieldCollection selectFields;
        private FieldCollection groupFields;

        public ExtendedSelectStatement()
        {
            SelectFields = new FieldCollection();
            GroupFields = new FieldCollection();
            SortFields = new SortFieldCollection();
            Where = new WhereClause();
        }

        /// <summary>A select of all columns of the data-object type (its alias names the table).</summary>
        public static ExtendedSelectStatement Complete(string typeName)
        {
            var select = new ExtendedSelectStatement();
            TableSource source = TableSource.OfType(typeName, typeName);
            select.From = source;
            select.SelectFields.Add(source.CreateCompleteFieldCollection());
            return select;
        }

        public dynamic Distinct { get; set; }

        public dynamic From { get; set; }

        public dynamic SelectFields
        {
            get { return selectFields; }
            set { selectFields = (FieldCollection)value; selectFields.Source = () => From as DataSource; }
        }

        public dynamic GroupFields
        {
            get { return groupFields; }
            set { groupFields = (FieldCollection)value; groupFields.Source = () => From as DataSource; }
        }

        public dynamic SortFields { get; set; }

        public dynamic Top { get; set; }

        public dynamic Where { get; set; }

        public dynamic AsTable(dynamic alias)
        {
            return new SubSelectTable(this, (string)alias);
        }

        ITable ISelectStatement.AsTable(string alias)
        {
            return new SubSelectTable(this, alias);
        }

        public ExtendedSelectStatement Clone()
        {
            var clone = (ExtendedSelectStatement)MemberwiseClone();
            clone.SelectFields = selectFields.Clone();
            clone.GroupFields = groupFields.Clone();
            clone.SortFields = ((SortFieldCollection)SortFields).Clone();
            var where = new WhereClause();
            where.Add((WhereClause)Where);
            clone.Where = where;
            return clone;
        }

        ISelectStatement ISelectStatement.Clone()
        {
            return Clone();
        }

        /// <summary>The statement as T-SQL; its values are added to parameters (@p0, @p1, ...).</summary>
        public string ToSql(IList<object> parameters)
        {
            var sql = new StringBuilder("SELECT ");
            object distinct = Distinct;
            if (distinct is bool && (bool)distinct)
                sql.Append("DISTINCT ");
            object top = Top;
            if (top != null && Convert.ToInt64(top, CultureInfo.InvariantCulture) > 0)
                sql.Append("TOP ").Append(Convert.ToInt64(top, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)).Append(' ');
            sql.Append(selectFields.Count > 0 ? selectFields.ToSql(parameters) : "*");
            var from = From as DataSource;
            if (from == null)
                throw new InvalidOperationException("The select statement has no data source (From).");
            sql.Append(" FROM ").Append(from.ToSql(parameters));
            string where = ((WhereClause)Where).ToSql(parameters);
            if (where.Length > 0)
                sql.Append(" WHERE ").Append(where);
            if (groupFields.Count > 0)
            {
                var group = new List<string>();
                foreach (ExtendedField field in groupFields)
                    group.Add(field.ToSql(parameters));
                sql.Append(" GROUP BY ").Append(string.Join(", ", group));
            }
            var sort = (SortFieldCollection)SortFields;
            if (sort.Count > 0)
                sql.Append(" ORDER BY ").Append(sort.ToSql(parameters));
            return sql.ToString();
        }

        /// <summary>The statement's T-SQL (its values as parameters @p0, ...).</summary>
        public dynamic BuildSqlStatement(params object[] args)
        {
            var parameters = new List<object>();
            return SqlCondition.WithValuesWrittenIn(ToSql(parameters), parameters);
        }
    }
}
