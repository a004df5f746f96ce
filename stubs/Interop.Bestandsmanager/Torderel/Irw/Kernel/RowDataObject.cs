// Base of the stand-in data objects (and of part 005's delivery-administration rows) whose values are the columns
// of their row, read by name: a column the row has not holds null.
using System;
using System.Data;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.Kernel
{
    public abstract class RowDataObject : MappedDataObjectBase
    {
        private readonly string[] names;

        protected RowDataObject(string[] names)
        {
            this.names = names;
        }

        protected RowDataObject(DataRow data, string typeName, string[] names)
            : base(data, typeName)
        {
            this.names = names;
        }

        /// <summary>The same kind of object on the row.</summary>
        protected abstract RowDataObject Create(DataRow data);

        public override string NameFromIndex(int propertyIndex)
        {
            return propertyIndex >= 0 && propertyIndex < names.Length ? names[propertyIndex] : null;
        }

        public override int IndexFromName(string propertyName)
        {
            return Array.FindIndex(names, n => string.Equals(n, propertyName, StringComparison.OrdinalIgnoreCase));
        }

        public override object[] ToArray()
        {
            return names.Select(Value).ToArray();
        }

        public override IDataObject Clone()
        {
            RowDataObject clone = Create(DataContainer);
            clone.TypeName = TypeName;
            return clone;
        }

        public override IDataObject Copy()
        {
            DataRow row = DataContainer.Table.NewRow();
            row.ItemArray = DataContainer.ItemArray;
            RowDataObject copy = Create(row);
            copy.TypeName = TypeName;
            copy.IsNew = true;
            return copy;
        }

        /// <summary>The value of the row's column (null: DBNull, or a column the row has not).</summary>
        protected virtual object Value(string name)
        {
            DataRow row = DataContainer;
            return row.Table.Columns.Contains(name) && !(row[name] is DBNull) ? row[name] : null;
        }
    }
}
