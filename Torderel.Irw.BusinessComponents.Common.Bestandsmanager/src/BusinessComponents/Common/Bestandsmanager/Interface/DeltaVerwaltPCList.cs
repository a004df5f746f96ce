/*
 * DeltaVerwaltPCList: the rows of a data path's delivery administration (DeltaVerwaltPC, table
 * torderel.u_irw_DeltaVerwaltPC), read from f_irw_Bestandsdienste_GetLastDeltaVerwaltPC; a delivery's new rows come
 * from NewDeltaVerwaltPC, and Add takes a row of another list into this one as a new row, to be written with it.
 */
using System.Collections.Generic;
using System.Linq;
using Torderel.Irw.Kernel;
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public class DeltaVerwaltPCList : RowDataObjectList<DeltaVerwaltPC>, IDeltaVerwaltPCList
    {
        public DeltaVerwaltPCList() : base("DeltaVerwaltPC") { }

        public dynamic Add(params object[] args)
        {
            var item = (DeltaVerwaltPC)args[0];
            if (Contains(item))
                return IndexOf(item);
            NewObject().DataContainer.ItemArray = item.DataContainer.ItemArray;
            return Count - 1;
        }

        public dynamic NewDeltaVerwaltPC(params object[] args) { return NewObject(); }
        IEnumerator<dynamic> IDeltaVerwaltPCList.GetEnumerator() { return this.Cast<object>().GetEnumerator(); }
        dynamic IDeltaVerwaltPCList.this[int index] { get { return this[index]; } }
    }
}
