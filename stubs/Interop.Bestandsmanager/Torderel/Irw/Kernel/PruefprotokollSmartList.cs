// Stand-in for Torderel.Irw.Kernel.PruefprotokollSmartList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class PruefprotokollSmartList : Torderel.Irw.Kernel.ExtendedMappedDataObjectList<Torderel.Irw.Kernel.MappedDataObjectBase>, Torderel.Irw.Kernel.IPruefprotokollList
    {
        public dynamic Add(params object[] args) { int index = -1; foreach (object row in args) index = base.Add((Torderel.Framework.Data.Daly.DataObjects.IDataObject)row); return index; }
        public new dynamic Count { get { return base.Count; } }
        public dynamic NewPruefprotokoll(params object[] args) { return new Pruefprotokoll(); }
        /// <summary>One Pruefprotokoll per row of the check log read (f_IRW_Pruefprotokoll).</summary>
        public void FillMappedFromDataTable(System.Data.DataTable table)
        {
            foreach (System.Data.DataRow row in table.Rows)
            {
                var item = new Pruefprotokoll();
                foreach (System.Data.DataColumn column in table.Columns)
                    Torderel.Irw.SystemComponents.Data.DataObjectTypes.SetValue(item, column.ColumnName, row[column]);
                base.Add(item);
            }
        }
        System.Collections.Generic.IEnumerator<dynamic> Torderel.Irw.Kernel.IPruefprotokollList.GetEnumerator() { foreach (object o in (System.Collections.IEnumerable)this) yield return o; }
        dynamic Torderel.Irw.Kernel.IPruefprotokollList.this[int index] { get { return base[index]; } }
        public new System.Collections.Generic.IEnumerator<dynamic> GetEnumerator() { foreach (object o in (System.Collections.IEnumerable)this) yield return o; }
        public new dynamic this[int index] { get { return base[index]; } }
        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject() { return null; }
        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, string typeName) { return null; }
        public override object Clone() { return MemberwiseClone(); }
        public PruefprotokollSmartList() : base("PruefprotokollSmartList", true) { }
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy() { return (Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection)MemberwiseClone(); }
    }
}
