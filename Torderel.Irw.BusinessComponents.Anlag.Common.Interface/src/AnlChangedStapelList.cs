namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [Torderel.Irw.Kernel.IrwTypeCatalogEntry(typeof(IAnlChangedStapelList))]
    public sealed class AnlChangedStapelList : Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlChangedStapel>, IAnlChangedStapelList, System.ComponentModel.IBindingList, System.Collections.Generic.IList<IAnlChangedStapel> {
        public AnlChangedStapelList() : base("AnlChangedStapel", true) {
        }
        private AnlChangedStapelList(System.Data.DataTable data) : base("AnlChangedStapel", data) {
        }
        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject() {
            return new AnlChangedStapel(false);
        }
        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, string typeName) {
            return AnlChangedStapel.Create(dataContainer, typeName);
        }
        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlChangedStapel>.RemoveAt(int index) {
            base.RemoveAt(index);
        }
        IAnlChangedStapel Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlChangedStapel>.this[int index] {
            get {
                return (IAnlChangedStapel)base[index];
            } set {
                base[index] = (AnlChangedStapel)value;
            }
        }
        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlChangedStapel>.Clear() {
            base.Clear();
        }
        int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlChangedStapel>.Count {
            get {
                return base.Count;
            }
        }
        bool Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlChangedStapel>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }
        IAnlChangedStapel IAnlChangedStapelList.NewAnlChangedStapel() {
            return (IAnlChangedStapel)base.NewObject();
        }
        IAnlChangedStapelList IAnlChangedStapelList.Clone() {
            return (IAnlChangedStapelList)this.Clone();
        }
        IAnlChangedStapelList IAnlChangedStapelList.Copy() {
            return (IAnlChangedStapelList)this.Copy();
        }
        bool IAnlChangedStapelList.Equals(IAnlChangedStapelList obj) {
            return this.Equals(obj);
        }
        public override object Clone() {
            AnlChangedStapelList result = new AnlChangedStapelList(this.CloneContainer());
            result.CopyAllProperties(this, false);
            return result;
        }
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy() {
            AnlChangedStapelList result = new AnlChangedStapelList(this.CloneContainer());
            result.CopyAllProperties(this, true);
            result.CopyAllDataProperties(this);
            return result;
        }
        int System.Collections.Generic.IList<IAnlChangedStapel>.IndexOf(IAnlChangedStapel item) {
            return base.IndexOf((Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
        }
        void System.Collections.Generic.IList<IAnlChangedStapel>.Insert(int index, IAnlChangedStapel item) {
            base.Insert(index, (Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
        }
        void System.Collections.Generic.IList<IAnlChangedStapel>.RemoveAt(int index) {
            base.RemoveAt(index);
        }
        IAnlChangedStapel System.Collections.Generic.IList<IAnlChangedStapel>.this[int index] {
            get {
                return (IAnlChangedStapel)base[index];
            } set {
                base[index] = (AnlChangedStapel)value;
            }
        }
        void System.Collections.Generic.ICollection<IAnlChangedStapel>.Add(IAnlChangedStapel item) {
            base.Add((AnlChangedStapel)item);
        }
        void System.Collections.Generic.ICollection<IAnlChangedStapel>.Clear() {
            base.Clear();
        }
        bool System.Collections.Generic.ICollection<IAnlChangedStapel>.Contains(IAnlChangedStapel item) {
            Torderel.Framework.Data.Daly.DataObjects.IDataObject o = item as Torderel.Framework.Data.Daly.DataObjects.IDataObject;
            if (o == null) {
                return false;
            }
            return ((System.Collections.Generic.List<Torderel.Framework.Data.Daly.DataObjects.IDataObject>)this).Contains(o);
        }
        void System.Collections.Generic.ICollection<IAnlChangedStapel>.CopyTo(IAnlChangedStapel[] array, int arrayIndex) {
            Torderel.Framework.Data.Daly.DataObjects.IDataObject[] d = new Torderel.Framework.Data.Daly.DataObjects.IDataObject[Count];
            ((System.Collections.Generic.List<Torderel.Framework.Data.Daly.DataObjects.IDataObject>)this).CopyTo(d, 0);
            System.Array.Copy(d, 0, array, arrayIndex, d.Length);
        }
        int System.Collections.Generic.ICollection<IAnlChangedStapel>.Count {
            get {
                return base.Count;
            }
        }
        bool System.Collections.Generic.ICollection<IAnlChangedStapel>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }
        bool System.Collections.Generic.ICollection<IAnlChangedStapel>.Remove(IAnlChangedStapel item) {
            Torderel.Framework.Data.Daly.DataObjects.IDataObject obj = item as Torderel.Framework.Data.Daly.DataObjects.IDataObject;
            if (obj == null) {
                return false;
            }
            int index = base.IndexOf(obj);
            if (index > -1) {
                base.RemoveAt(index);
                return true;
            }
            return false;
        }
        System.Collections.Generic.IEnumerator<IAnlChangedStapel> System.Collections.Generic.IEnumerable<IAnlChangedStapel>.GetEnumerator() {
            for (int i = 0; i < this.Count; i++) {
                yield return this[i];
            }
        }
    }
}
