namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;
    using System.Data;

    [GeneratedCode("Cockpit", "")]
    [IrwTypeCatalogEntry(typeof(IAnlZotBipoZuordnungList))]
    public sealed class AnlZotBipoZuordnungList : ExtendedMappedDataObjectList<AnlZotBipoZuordnung>, IAnlZotBipoZuordnungList
    {

        public AnlZotBipoZuordnungList()
          : base("AnlZotBipoZuordnung", true)
        {
        }

        private AnlZotBipoZuordnungList(DataTable data)
          : base("AnlZotBipoZuordnung", data)
        {
        }

        protected override IDataObject CreateTypedDataObject() =>
          (IDataObject) new AnlZotBipoZuordnung(false);

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName) =>
          (IDataObject) AnlZotBipoZuordnung.Create(dataContainer, typeName);

      void IExtendedMappedDataObjectList<IAnlZotBipoZuordnung>.RemoveAt(int index) => this.RemoveAt(index);

      IAnlZotBipoZuordnung IExtendedMappedDataObjectList<IAnlZotBipoZuordnung>.this[int index] { get => (IAnlZotBipoZuordnung) this[index]; set => this[index] = (AnlZotBipoZuordnung) value; }

      void IExtendedMappedDataObjectList<IAnlZotBipoZuordnung>.Clear() => this.Clear();

      int IExtendedMappedDataObjectList<IAnlZotBipoZuordnung>.Count => this.Count;

      bool IExtendedMappedDataObjectList<IAnlZotBipoZuordnung>.IsReadOnly => this.IsReadOnly;

        IAnlZotBipoZuordnung IAnlZotBipoZuordnungList.NewAnlZotBipoZuordnung() =>
          this.NewObject();

      IAnlZotBipoZuordnungList IAnlZotBipoZuordnungList.Clone() =>
        (IAnlZotBipoZuordnungList) this.Clone();

        IAnlZotBipoZuordnungList IAnlZotBipoZuordnungList.Copy() =>
          (IAnlZotBipoZuordnungList) this.Copy();

        bool IAnlZotBipoZuordnungList.Equals(IAnlZotBipoZuordnungList obj) =>
          this.Equals((object) obj);

        public override object Clone()
        {
          AnlZotBipoZuordnungList zotBipoZuordnungList = new AnlZotBipoZuordnungList(this.CloneContainer());
          zotBipoZuordnungList.CopyAllProperties((ExtendedMappedDataObjectList<AnlZotBipoZuordnung>) this, false);
          return (object) zotBipoZuordnungList;
        }

        public override IDataObjectCollection Copy()
        {
          AnlZotBipoZuordnungList zotBipoZuordnungList = new AnlZotBipoZuordnungList(this.CloneContainer());
          zotBipoZuordnungList.CopyAllProperties((ExtendedMappedDataObjectList<AnlZotBipoZuordnung>) this, true);
          zotBipoZuordnungList.CopyAllDataProperties((ExtendedMappedDataObjectList<AnlZotBipoZuordnung>) this);
          return (IDataObjectCollection) zotBipoZuordnungList;
        }

        int System.Collections.Generic.IList<IAnlZotBipoZuordnung>.IndexOf(IAnlZotBipoZuordnung item) =>
          this.IndexOf((IDataObject) item);

        void System.Collections.Generic.IList<IAnlZotBipoZuordnung>.Insert(int index, IAnlZotBipoZuordnung item) =>
          this.Insert(index, (IDataObject) item);

        void System.Collections.Generic.IList<IAnlZotBipoZuordnung>.RemoveAt(int index) => this.RemoveAt(index);

      IAnlZotBipoZuordnung System.Collections.Generic.IList<IAnlZotBipoZuordnung>.this[int index] { get => (IAnlZotBipoZuordnung) this[index]; set => this[index] = (AnlZotBipoZuordnung) value; }

        void System.Collections.Generic.ICollection<IAnlZotBipoZuordnung>.Add(IAnlZotBipoZuordnung item) =>
          this.Add((AnlZotBipoZuordnung) item);

        void System.Collections.Generic.ICollection<IAnlZotBipoZuordnung>.Clear() => this.Clear();

        bool System.Collections.Generic.ICollection<IAnlZotBipoZuordnung>.Contains(IAnlZotBipoZuordnung item)
        {
          IDataObject obj = item as IDataObject;
          if (obj == null)
            return false;
          return ((System.Collections.Generic.List<IDataObject>) this).Contains(obj);
        }

        void System.Collections.Generic.ICollection<IAnlZotBipoZuordnung>.CopyTo(IAnlZotBipoZuordnung[] array, int arrayIndex)
        {
          IDataObject[] dataObjectArray = new IDataObject[array.Length - arrayIndex];
          ((System.Collections.Generic.List<IDataObject>) this).CopyTo(dataObjectArray, 0);
          global::System.Array.Copy((global::System.Array) dataObjectArray, 0, (global::System.Array) array, arrayIndex, this.Count);
        }

        int System.Collections.Generic.ICollection<IAnlZotBipoZuordnung>.Count => this.Count;

      bool System.Collections.Generic.ICollection<IAnlZotBipoZuordnung>.IsReadOnly => this.IsReadOnly;

        bool System.Collections.Generic.ICollection<IAnlZotBipoZuordnung>.Remove(IAnlZotBipoZuordnung item)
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

        System.Collections.Generic.IEnumerator<IAnlZotBipoZuordnung> System.Collections.Generic.IEnumerable<IAnlZotBipoZuordnung>.GetEnumerator()
        {
          for (int i = 0; i < this.Count; ++i)
            yield return this[i];
        }
    }
}
