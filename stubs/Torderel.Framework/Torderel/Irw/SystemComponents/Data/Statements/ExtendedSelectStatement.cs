// Part of the host stand-in's statement builder: a select of all or some columns of one table alias, with its
// WHERE clause. StatementDataAccess turns it into SQL with parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class ExtendedSelectStatement : IExtendedSelectStatement
    {
        public ExtendedSelectStatement(string alias)
        {
            Alias = alias;
            Where = new WhereClause();
            SelectFields = new List<ExtendedField>();
            SortFields = new List<ExtendedField>();
        }

        /// <summary>The table alias the statement selects from.</summary>
        public string Alias { get; private set; }

        public dynamic Distinct { get; set; }

        public dynamic From { get; set; }

        public dynamic GroupFields { get; set; }

        public dynamic SelectFields { get; set; }

        public dynamic SortFields { get; set; }

        public dynamic Top { get; set; }

        public dynamic Where { get; set; }

        public dynamic AsTable(dynamic name)
        {
            throw new NotSupportedException("Sub-selects are not part of the statement stand-in.");
        }

        /// <summary>The statement as SQL; its values are added to parameters (@p0, @p1, ...).</summary>
        public string ToSql(string tableName, IList<object> parameters)
        {
            IEnumerable<ExtendedField> fields = ((IEnumerable)SelectFields).Cast<ExtendedField>();
            string columns = fields.Any() ? string.Join(", ", fields.Select(f => f.ToSql())) : "*";
            string sql = "SELECT " + (Distinct is bool && (bool)Distinct ? "DISTINCT " : string.Empty) + columns + " FROM " + tableName;
            string where = ((WhereClause)Where).ToSql(parameters);
            if (where.Length > 0)
            {
                sql += " WHERE " + where;
            }
            IEnumerable<ExtendedField> sort = ((IEnumerable)SortFields).Cast<ExtendedField>();
            if (sort.Any())
            {
                sql += " ORDER BY " + string.Join(", ", sort.Select(f => f.ToSql()));
            }
            return sql;
        }

        // Interface members that only the Bestandsmanager (part 005) calls; not stood in here.

        // ISelectStatement members that only the Bestandsmanager (part 005) calls; not stood in here.
        Torderel.Framework.Data.StatementManager.ISelectStatement Torderel.Framework.Data.StatementManager.ISelectStatement.Clone() { return (Torderel.Framework.Data.StatementManager.ISelectStatement)MemberwiseClone(); }
        Torderel.Framework.Data.StatementManager.ITable Torderel.Framework.Data.StatementManager.ISelectStatement.AsTable(string alias) { throw new System.NotSupportedException("AsTable"); }
    }
}
