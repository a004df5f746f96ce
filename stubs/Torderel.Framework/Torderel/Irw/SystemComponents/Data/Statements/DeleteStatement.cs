// Part of the host stand-in's statement builder: DELETE of the rows of a table that match WHERE.
using System;
using System.Collections.Generic;
using Torderel.Framework.Data.StatementManager;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class DeleteStatement : IDeleteStatement, ISqlStatementBuilder
    {
        public DeleteStatement()
        {
            Where = new WhereClause();
        }

        public dynamic From { get; set; }

        public dynamic Where { get; set; }

        public string ToSql(IList<object> parameters)
        {
            var table = From as TableSource;
            if (table == null)
                throw new InvalidOperationException("The delete statement has no table (From).");
            string where = ((WhereClause)Where).ToSql(parameters);
            return "DELETE FROM " + table.ToSql(parameters) + (where.Length > 0 ? " WHERE " + where : string.Empty);
        }

        public dynamic BuildSqlStatement(params object[] args)
        {
            var parameters = new List<object>();
            return SqlCondition.WithValuesWrittenIn(ToSql(parameters), parameters);
        }
    }
}
