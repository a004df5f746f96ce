// Stand-in for the kernel's list of a client's cost-accounting systems (IVerwaltMdtKostList), filled by the data
// access service's reads from torderel.u_irw_VerwaltMdtKost.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public class VerwaltMdtKostList : ExtendedMappedDataObjectList<VerwaltMdtKost>, IVerwaltMdtKostList
    {
        public VerwaltMdtKostList()
            : base("VerwaltMdtKost", true)
        {
        }

        protected override IDataObject CreateTypedDataObject()
        {
            return new VerwaltMdtKost();
        }

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return new VerwaltMdtKost(dataContainer) { TypeName = typeName };
        }

        public override object Clone()
        {
            return Copy();
        }

        public override IDataObjectCollection Copy()
        {
            var copy = new VerwaltMdtKostList();
            copy.FillMappedFromDataTable(CloneContainer());
            return copy;
        }

        IEnumerator<dynamic> IVerwaltMdtKostList.GetEnumerator()
        {
            return this.Cast<object>().GetEnumerator();
        }

        dynamic IVerwaltMdtKostList.this[int index]
        {
            get { return this[index]; }
        }
    }
}
