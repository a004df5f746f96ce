// Stand-in for the kernel's data object DatabaseID (IDatabaseID): its values are the columns of its row
// (torderel.u_irw_DatabaseId); a column the row has not holds null.
using System;
using System.Data;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.Kernel
{
    public class DatabaseID : MappedDataObjectBase, IDatabaseID
    {
        private static readonly string[] Names = { "DbLocalNr", "DbId", "Active" };

        public DatabaseID()
        {
        }

        public DatabaseID(DataRow data)
            : base(data, "DatabaseID")
        {
        }

        public dynamic DbLocalNr { get { return Value("DbLocalNr"); } set { SetPropertyValue("DbLocalNr", value); } }
        public dynamic DbId { get { return Value("DbId"); } set { SetPropertyValue("DbId", value); } }
        public dynamic Active { get { return Value("Active"); } set { SetPropertyValue("Active", value); } }

        public override string NameFromIndex(int propertyIndex)
        {
            return propertyIndex >= 0 && propertyIndex < Names.Length ? Names[propertyIndex] : null;
        }

        public override int IndexFromName(string propertyName)
        {
            return Array.FindIndex(Names, n => string.Equals(n, propertyName, StringComparison.OrdinalIgnoreCase));
        }

        public override object[] ToArray()
        {
            return Names.Select(Value).ToArray();
        }

        public override IDataObject Clone()
        {
            return new DatabaseID(DataContainer) { TypeName = TypeName };
        }

        public override IDataObject Copy()
        {
            DataRow row = DataContainer.Table.NewRow();
            row.ItemArray = DataContainer.ItemArray;
            return new DatabaseID(row) { TypeName = TypeName, IsNew = true };
        }

        /// <summary>The value of the row's column (null: DBNull, or a column the row has not; a uuid as a Guid).</summary>
        private object Value(string name)
        {
            DataRow row = DataContainer;
            object value = row.Table.Columns.Contains(name) && !(row[name] is DBNull) ? row[name] : null;
            return name == "DbId" && value != null && !(value is Guid) ? new Guid(value.ToString()) : value;
        }
    }
}
