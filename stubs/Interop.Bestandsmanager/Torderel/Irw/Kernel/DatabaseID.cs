// Stand-in for the kernel's data object DatabaseID (IDatabaseID): its values are the columns of its row
// (torderel.u_irw_DatabaseId); a column the row has not holds null.
using System;
using System.Data;

namespace Torderel.Irw.Kernel
{
    public class DatabaseID : RowDataObject, IDatabaseID
    {
        private static readonly string[] Names = { "DbLocalNr", "DbId", "Active" };

        public DatabaseID()
            : base(Names)
        {
        }

        public DatabaseID(DataRow data)
            : base(data, "DatabaseID", Names)
        {
        }

        public dynamic DbLocalNr { get { return Value("DbLocalNr"); } set { SetPropertyValue("DbLocalNr", value); } }
        public dynamic DbId { get { return Value("DbId"); } set { SetPropertyValue("DbId", value); } }
        public dynamic Active { get { return Value("Active"); } set { SetPropertyValue("Active", value); } }

        protected override RowDataObject Create(DataRow data)
        {
            return new DatabaseID(data);
        }

        /// <summary>The value of the row's column, a uuid as a Guid.</summary>
        protected override object Value(string name)
        {
            object value = base.Value(name);
            return name == "DbId" && value != null && !(value is Guid) ? new Guid(value.ToString()) : value;
        }
    }
}
