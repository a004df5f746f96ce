// Stand-in for Torderel.Irw.Kernel.VerwaltBMReorgSmartList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class VerwaltBMReorgSmartList : Torderel.Irw.Kernel.ExtendedMappedDataObjectList<Torderel.Irw.Kernel.MappedDataObjectBase>, Torderel.Irw.Kernel.IVerwaltBMReorgList
    {
        public dynamic Add(params object[] args) { int index = -1; foreach (object row in args) index = base.Add((Torderel.Framework.Data.Daly.DataObjects.IDataObject)row); return index; }
        public dynamic NewVerwaltBMReorg(params object[] args) { return new VerwaltBMReorg(); }
        System.Collections.Generic.IEnumerator<dynamic> Torderel.Irw.Kernel.IVerwaltBMReorgList.GetEnumerator() { foreach (object o in (System.Collections.IEnumerable)this) yield return o; }
        dynamic Torderel.Irw.Kernel.IVerwaltBMReorgList.this[int index] { get { return base[index]; } }
        public new System.Collections.Generic.IEnumerator<dynamic> GetEnumerator() { foreach (object o in (System.Collections.IEnumerable)this) yield return o; }
        public new dynamic this[int index] { get { return base[index]; } }
        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject() { return null; }
        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, string typeName) { return null; }
        public override object Clone() { return MemberwiseClone(); }
        public VerwaltBMReorgSmartList() : base("VerwaltBMReorgSmartList", true) { }
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy() { return (Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection)MemberwiseClone(); }
    }
}
