// Stand-in for the kernel's list of MdtDatenNumZus rows (IMdtDatenNumZusList) that the context service's
// ReadMdtDatenNumZus and the data access service's reads fill from torderel.u_irw_MdtDatenNumZus.
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public class MdtDatenNumZusList : RowDataObjectList<MdtDatenNumZus>, IMdtDatenNumZusList
    {
        public MdtDatenNumZusList()
            : base("MdtDatenNumZus")
        {
        }

        dynamic IMdtDatenNumZusList.Add(params object[] args)
        {
            return Add((IDataObject)args[0]);
        }

        dynamic IMdtDatenNumZusList.Count
        {
            get { return Count; }
            set { }
        }

        dynamic IMdtDatenNumZusList.NewMdtDatenNumZus(params object[] args)
        {
            return NewObject();
        }

        IEnumerator<dynamic> IMdtDatenNumZusList.GetEnumerator()
        {
            return this.Cast<object>().GetEnumerator();
        }

        IMdtDatenNumZus IMdtDatenNumZusList.this[int index]
        {
            get { return this[index]; }
        }
    }
}
