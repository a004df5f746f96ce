namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;
    using System.Data;

    [GeneratedCode("Cockpit", "")]
    [IrwTypeCatalogEntry(typeof(IAnlZotBipoTexteTempIRWList))]
    public sealed class AnlZotBipoTexteTempIRWList : ExtendedMappedDataObjectList<AnlZotBipoTexteTempIRW>, IAnlZotBipoTexteTempIRWList
    {

        public AnlZotBipoTexteTempIRWList()
          : base("AnlZotBipoTexteTempIRW", true)
        {
        }

        private AnlZotBipoTexteTempIRWList(DataTable data)
          : base("AnlZotBipoTexteTempIRW", data)
        {
        }

        protected override IDataObject CreateTypedDataObject() =>
          (IDataObject) new AnlZotBipoTexteTempIRW(false);

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName) =>
          (IDataObject) AnlZotBipoTexteTempIRW.Create(dataContainer, typeName);

        void IExtendedMappedDataObjectList<IAnlZotBipoTexteTempIRW>.RemoveAt(int index) => this.RemoveAt(index);

        IAnlZotBipoTexteTempIRW IExtendedMappedDataObjectList<IAnlZotBipoTexteTempIRW>.this[int index] { get => (IAnlZotBipoTexteTempIRW) this[index]; set => this[index] = (AnlZotBipoTexteTempIRW) value; }

        void IExtendedMappedDataObjectList<IAnlZotBipoTexteTempIRW>.Clear() => this.Clear();

        int IExtendedMappedDataObjectList<IAnlZotBipoTexteTempIRW>.Count => this.Count;

        bool IExtendedMappedDataObjectList<IAnlZotBipoTexteTempIRW>.IsReadOnly => this.IsReadOnly;

        IAnlZotBipoTexteTempIRW IAnlZotBipoTexteTempIRWList.NewAnlZotBipoTexteTempIRW() =>
          this.NewObject();

        IAnlZotBipoTexteTempIRWList IAnlZotBipoTexteTempIRWList.Clone() =>
          (IAnlZotBipoTexteTempIRWList) this.Clone();

        IAnlZotBipoTexteTempIRWList IAnlZotBipoTexteTempIRWList.Copy() =>
          (IAnlZotBipoTexteTempIRWList) this.Copy();

        bool IAnlZotBipoTexteTempIRWList.Equals(IAnlZotBipoTexteTempIRWList obj) =>
          this.Equals((object) obj);

        public override object Clone()
        {
          AnlZotBipoTexteTempIRWList bipoTexteTempIrwList = new AnlZotBipoTexteTempIRWList(this.CloneContainer());
          bipoTexteTempIrwList.CopyAllProperties((ExtendedMappedDataObjectList<AnlZotBipoTexteTempIRW>) this, false);
          return (object) bipoTexteTempIrwList;
        }

        public override IDataObjectCollection Copy()
        {
          AnlZotBipoTexteTempIRWList bipoTexteTempIrwList = new AnlZotBipoTexteTempIRWList(this.CloneContainer());
          bipoTexteTempIrwList.CopyAllProperties((ExtendedMappedDataObjectList<AnlZotBipoTexteTempIRW>) this, true);
          bipoTexteTempIrwList.CopyAllDataProperties((ExtendedMappedDataObjectList<AnlZotBipoTexteTempIRW>) this);
          return (IDataObjectCollection) bipoTexteTempIrwList;
        }

        int System.Collections.Generic.IList<IAnlZotBipoTexteTempIRW>.IndexOf(IAnlZotBipoTexteTempIRW item) =>
          this.IndexOf((IDataObject) item);

        void System.Collections.Generic.IList<IAnlZotBipoTexteTempIRW>.Insert(int index, IAnlZotBipoTexteTempIRW item) =>
          this.Insert(index, (IDataObject) item);

        void System.Collections.Generic.IList<IAnlZotBipoTexteTempIRW>.RemoveAt(int index) => this.RemoveAt(index);

        IAnlZotBipoTexteTempIRW System.Collections.Generic.IList<IAnlZotBipoTexteTempIRW>.this[int index] { get => (IAnlZotBipoTexteTempIRW) this[index]; set => this[index] = (AnlZotBipoTexteTempIRW) value; }

        void System.Collections.Generic.ICollection<IAnlZotBipoTexteTempIRW>.Add(IAnlZotBipoTexteTempIRW item) =>
          this.Add((AnlZotBipoTexteTempIRW) item);

        void System.Collections.Generic.ICollection<IAnlZotBipoTexteTempIRW>.Clear() => this.Clear();

        bool System.Collections.Generic.ICollection<IAnlZotBipoTexteTempIRW>.Contains(IAnlZotBipoTexteTempIRW item)
        {
          IDataObject obj = item as IDataObject;
          if (obj == null)
            return false;
          return ((System.Collections.Generic.List<IDataObject>) this).Contains(obj);
        }

        void System.Collections.Generic.ICollection<IAnlZotBipoTexteTempIRW>.CopyTo(IAnlZotBipoTexteTempIRW[] array, int arrayIndex)
        {
          IDataObject[] dataObjectArray = new IDataObject[array.Length - arrayIndex];
          ((System.Collections.Generic.List<IDataObject>) this).CopyTo(dataObjectArray, 0);
          global::System.Array.Copy((global::System.Array) dataObjectArray, 0, (global::System.Array) array, arrayIndex, this.Count);
        }

        int System.Collections.Generic.ICollection<IAnlZotBipoTexteTempIRW>.Count => this.Count;

        bool System.Collections.Generic.ICollection<IAnlZotBipoTexteTempIRW>.IsReadOnly => this.IsReadOnly;

        bool System.Collections.Generic.ICollection<IAnlZotBipoTexteTempIRW>.Remove(IAnlZotBipoTexteTempIRW item)
        {
          IDataObject obj = item as IDataObject;
          if (obj == null)
            return false;
          int index = this.IndexOf(obj);
          if (index <= -1)
            return false;
          this.RemoveAt(index);
          return true;
        }

        System.Collections.Generic.IEnumerator<IAnlZotBipoTexteTempIRW> System.Collections.Generic.IEnumerable<IAnlZotBipoTexteTempIRW>.GetEnumerator()
        {
          for (int i = 0; i < this.Count; ++i)
            yield return this[i];
        }
    }
}
