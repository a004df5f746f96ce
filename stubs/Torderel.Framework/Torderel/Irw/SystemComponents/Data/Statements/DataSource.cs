// Part of the host stand-in's statement builder: what a FROM clause names (a table, a table function, a
// sub-select, a join), written as T-SQL.
using System.Collections.Generic;
using Torderel.Framework.Data.StatementManager;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public abstract class DataSource : IDataSource
    {
        protected DataSource(string alias)
        {
            Alias = alias;
        }

        /// <summary>The name the statement gives the source (none: its columns are written unqualified).</summary>
        public string Alias { get; private set; }

        /// <summary>The sources a join joins (a table: none).</summary>
        public dynamic InnerSources
        {
            get { return GetInnerSources(); }
            set { }
        }

        protected virtual IList<DataSource> GetInnerSources()
        {
            return new List<DataSource>();
        }

        /// <summary>A column of the source; outputName empty or null: the result names it after the column.</summary>
        public ExtendedField CreateField(string name, string outputName)
        {
            return new ExtendedField(Alias, name, string.IsNullOrEmpty(outputName) ? name : outputName);
        }

        /// <summary>The source as written in FROM; its values become parameters.</summary>
        public abstract string ToSql(IList<object> parameters);

        protected string AsAlias()
        {
            return string.IsNullOrEmpty(Alias) ? string.Empty : " AS " + ExtendedField.Quote(Alias);
        }
    }
}
