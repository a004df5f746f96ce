/*
 * DeltaVerwaltPCList: list of the data-stock service's data objects, written from its callers in this part.
 * Members that the callers only pass on are typed dynamic.
 */
using Torderel.Irw.Kernel;
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public class DeltaVerwaltPCList : Torderel.Irw.Kernel.ExtendedMappedDataObjectList<Torderel.Irw.Kernel.MappedDataObjectBase>, Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaVerwaltPCList
    {
        public dynamic Add(params object[] args) { return null; }
        public dynamic Count { get; set; }
        public dynamic NewDeltaVerwaltPC(params object[] args) { return null; }
        System.Collections.Generic.IEnumerator<dynamic> Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaVerwaltPCList.GetEnumerator() { foreach (object o in (System.Collections.IEnumerable)this) yield return o; }
        dynamic Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaVerwaltPCList.this[int index] { get { return base[index]; } }
        public new System.Collections.Generic.IEnumerator<dynamic> GetEnumerator() { foreach (object o in (System.Collections.IEnumerable)this) yield return o; }
        public new dynamic this[int index] { get { return base[index]; } }
        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject() { return null; }
        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, string typeName) { return new DeltaVerwaltPC(dataContainer, typeName); }
        public override object Clone() { return MemberwiseClone(); }
        public DeltaVerwaltPCList() : base("DeltaVerwaltPCList", true) { }
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy() { return (Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection)MemberwiseClone(); }
    }
}
