// Part of the host stand-in's statement builder: a data source with columns (a table, a table function, a
// sub-select): fields are made on it by column or property name, or all at once.
using System;
using System.Collections.Generic;
using Torderel.Framework.Data.StatementManager;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public abstract class ColumnSource : DataSource, ITable, IExtendedDataSource, ISubSelectAsTable
    {
        protected ColumnSource(string alias)
            : base(alias)
        {
        }

        /// <summary>The names of the columns, in order, where they are known (else null).</summary>
        public virtual IList<string> Columns
        {
            get { return null; }
        }

        public IField CreateField(string name)
        {
            return CreateField(name, string.Empty);
        }

        IField ITable.CreateField(string name, string alias)
        {
            return CreateField(name, alias);
        }

        dynamic ITable.CreateField(dynamic name, dynamic alias)
        {
            return CreateField((string)name, (string)alias);
        }

        /// <summary>The column of a property, given by name or by its position among the columns.</summary>
        public dynamic CreateFieldFromProperty(dynamic property)
        {
            return CreateFieldFromProperty(property, null);
        }

        public dynamic CreateFieldFromProperty(dynamic property, dynamic outputName)
        {
            object p = property;
            string name = p is int ? PositionName((int)p) : (string)p;
            return CreateField(name, (string)outputName);
        }

        /// <summary>All columns: one field each where they are known, else the source's "*".</summary>
        public dynamic CreateCompleteFieldCollection()
        {
            var fields = new FieldCollection();
            if (Columns == null)
                fields.Add(new ExtendedField(Alias, ExtendedField.AllColumns));
            else
                foreach (string column in Columns)
                    fields.Add(CreateField(column, null));
            return fields;
        }

        private string PositionName(int position)
        {
            if (Columns == null || position < 0 || position >= Columns.Count)
                throw new ArgumentOutOfRangeException("property", position, "The data source " + Alias + " has no property at this position.");
            return Columns[position];
        }
    }
}
