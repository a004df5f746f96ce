// Stand-in for the kernel's list of DatabaseID rows (IDatabaseIDList), filled from torderel.u_irw_DatabaseId.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.Kernel
{
    public class DatabaseIDList : ExtendedMappedDataObjectList<DatabaseID>, IDatabaseIDList
    {
        public DatabaseIDList()
            : base("DatabaseID", true)
        {
        }

        protected override IDataObject CreateTypedDataObject()
        {
            return new DatabaseID();
        }

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return new DatabaseID(dataContainer) { TypeName = typeName };
        }

        public override object Clone()
        {
            return Copy();
        }

        public override IDataObjectCollection Copy()
        {
            var copy = new DatabaseIDList();
            copy.FillMappedFromDataTable(CloneContainer());
            return copy;
        }

        dynamic IDatabaseIDList.Count
        {
            get { return Count; }
            set { }
        }

        IEnumerator<dynamic> IDatabaseIDList.GetEnumerator()
        {
            return this.Cast<object>().GetEnumerator();
        }

        dynamic IDatabaseIDList.this[int index]
        {
            get { return this[index]; }
        }
    }
}
