/*
 * DeltaVerwaltAktualitaetList: the freshness of a client's data-centre objects per year (the rows of
 * f_irw_Bestandsdienste_GetDeltaVerwaltAktualitaet), read by DeltaAuftragCollection.ReadDeltaVerwaltRzAktualitaet.
 */
using Torderel.Irw.Kernel;
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public class DeltaVerwaltAktualitaetList : Torderel.Irw.Kernel.ExtendedMappedDataObjectList<Torderel.Irw.Kernel.MappedDataObjectBase>, IDeltaVerwaltAktualitaetList
    {
        /// <summary>
        /// Count through the interface is the list's own count. Assigning to it has no effect.
        /// </summary>
        dynamic IDeltaVerwaltAktualitaetList.Count { get { return base.Count; } set { } }
        /// <summary>
        /// The index is the first argument, converted with Convert.ToInt32. So 3, 3L or "3" all
        /// remove the item at index 3, and any further arguments are ignored. Calling it with no
        /// argument throws IndexOutOfRangeException. It always returns null.
        /// </summary>
        dynamic IDeltaVerwaltAktualitaetList.RemoveAt(params object[] args) { base.RemoveAt(System.Convert.ToInt32(args[0])); return null; }
        /// <summary>
        /// Walks the list's non-generic enumeration and yields each item typed as dynamic.
        /// </summary>
        System.Collections.Generic.IEnumerator<dynamic> IDeltaVerwaltAktualitaetList.GetEnumerator() { foreach (object o in (System.Collections.IEnumerable)this) yield return o; }
        dynamic IDeltaVerwaltAktualitaetList.this[int index] { get { return base[index]; } }
        /// <summary>
        /// Only the overload that takes a row creates an item; this one returns null.
        /// </summary>
        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject() { return null; }
        /// <summary>
        /// Each row becomes a DeltaVerwaltAktualitaet carrying the type name it is given.
        /// </summary>
        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, string typeName) { return new DeltaVerwaltAktualitaet(dataContainer, typeName); }
        /// <summary>
        /// MemberwiseClone makes a shallow copy: reference fields of the clone point to the same
        /// objects as the original's. Copy below does the same.
        /// </summary>
        public override object Clone() { return MemberwiseClone(); }
        public DeltaVerwaltAktualitaetList() : base("DeltaVerwaltAktualitaetList", true) { }
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy() { return (Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection)MemberwiseClone(); }
    }
}
