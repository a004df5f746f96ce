/*
 * DeltaVerwaltRow: base of the rows of a data path's delivery administration that the part reads by name
 * (DeltaVerwaltPC, DeltaVerwaltAktualitaet). Its values are the columns of its row; a column the row has not holds null.
 */
using System;
using System.Data;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public abstract class DeltaVerwaltRow : MappedDataObjectBase
    {
        private readonly string[] names;

        protected DeltaVerwaltRow(DataRow data, string typeName, string[] names)
            : base(data, typeName)
        {
            this.names = names;
        }

        protected abstract DeltaVerwaltRow Create(DataRow data);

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
            return Create(DataContainer);
        }

        public override IDataObject Copy()
        {
            DataRow row = DataContainer.Table.NewRow();
            row.ItemArray = DataContainer.ItemArray;
            DeltaVerwaltRow copy = Create(row);
            copy.IsNew = true;
            return copy;
        }

        protected object Value(string name)
        {
            DataRow row = DataContainer;
            return row.Table.Columns.Contains(name) && !(row[name] is DBNull) ? row[name] : null;
        }
    }
}
