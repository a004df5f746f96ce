// Part of the host stand-in's statement builder: a table of the database under an alias. A data source made
// from a data-object type (CreateExtendedDataSource, CreateDataSourceFromMetaData) reads the type's table
// (StatementDataAccess.TableName) and knows its columns: the properties of the type.
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class TableSource : ColumnSource
    {
        private readonly IList<string> columns;

        public TableSource(string tableName, string alias, IList<string> columns)
            : base(alias)
        {
            TableName = tableName;
            this.columns = columns;
        }

        /// <summary>The data source of a data-object type (its name, e.g. "Stapel", or a table's name).</summary>
        public static TableSource OfType(string typeName, string alias)
        {
            return new TableSource(StatementDataAccess.TableName(typeName), string.IsNullOrEmpty(alias) ? typeName : alias,
                DataObjectTypes.Columns(typeName));
        }

        public string TableName { get; private set; }

        public override IList<string> Columns
        {
            get { return columns; }
        }

        public override string ToSql(IList<object> parameters)
        {
            return TableName + AsAlias();
        }
    }
}
