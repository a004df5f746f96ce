// Stand-in for the kernel's list of DatabaseID rows (IDatabaseIDList), filled from torderel.u_irw_DatabaseId.
using System.Collections.Generic;
using System.Linq;

namespace Torderel.Irw.Kernel
{
    public class DatabaseIDList : RowDataObjectList<DatabaseID>, IDatabaseIDList
    {
        public DatabaseIDList()
            : base("DatabaseID")
        {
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
