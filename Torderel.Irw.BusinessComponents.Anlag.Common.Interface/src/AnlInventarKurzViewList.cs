namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region Base types

    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections;


    using Torderel.Framework;

    using Torderel.Irw.Kernel;

    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    using Torderel.Framework.Data.Daly.DataObjects;

    #endregion

    [GeneratedCode("Cockpit", "")]
    [IrwTypeCatalogEntry(typeof(IAnlInventarKurzViewList))]
    public sealed class AnlInventarKurzViewList : ExtendedMappedDataObjectList<AnlInventarKurzView>, IAnlInventarKurzViewList
    {
        #region Constructors

        public AnlInventarKurzViewList()
            : base("AnlInventarKurzView", true)
        {
        }

        private AnlInventarKurzViewList(DataTable data)
            : base("AnlInventarKurzView", data)
        {
        }

        #endregion

        #region Methods

        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlInventarKurzView(false);
        }

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlInventarKurzView.Create(dataContainer, typeName);
        }

        #region Explicit implementation

        void IExtendedMappedDataObjectList<IAnlInventarKurzView>.RemoveAt(int index) {
            base.RemoveAt(index);
        }

        IAnlInventarKurzView IExtendedMappedDataObjectList<IAnlInventarKurzView>.this[int index] {
            get { return base[index]; }
            set { base[index] = (AnlInventarKurzView)value; }
        }

        void IExtendedMappedDataObjectList<IAnlInventarKurzView>.Clear() {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlInventarKurzView>.Count {
            get { return base.Count; }
        }

        bool IExtendedMappedDataObjectList<IAnlInventarKurzView>.IsReadOnly {
            get { return base.IsReadOnly; }
        }

        #region IAnlInventarKurzViewList Members

        IAnlInventarKurzView IAnlInventarKurzViewList.NewAnlInventarKurzView() {
            return NewObject();
        }

        IAnlInventarKurzViewList IAnlInventarKurzViewList.Clone() {
            return (IAnlInventarKurzViewList) Clone();
        }

        IAnlInventarKurzViewList IAnlInventarKurzViewList.Copy() {
            return (IAnlInventarKurzViewList) Copy();
        }

        bool IAnlInventarKurzViewList.Equals(IAnlInventarKurzViewList obj) {
            return Equals(obj);
        }
        #endregion

        #endregion

        public override object Clone() {
            AnlInventarKurzViewList clone = new AnlInventarKurzViewList(CloneContainer());
            clone.CopyAllProperties(this, false);
            return clone;
        }

        public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy() {
            AnlInventarKurzViewList copy = new AnlInventarKurzViewList(CloneContainer());
            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);
            return copy;
        }

        int IList<IAnlInventarKurzView>.IndexOf(IAnlInventarKurzView item) {
            return base.IndexOf((IDataObject)item);
        }

        void IList<IAnlInventarKurzView>.Insert(int index, IAnlInventarKurzView item) {
            base.Insert(index, (IDataObject)item);
        }

        void IList<IAnlInventarKurzView>.RemoveAt(int index) {
            base.RemoveAt(index);
        }

        IAnlInventarKurzView IList<IAnlInventarKurzView>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = (AnlInventarKurzView)value;
            }
        }

        void ICollection<IAnlInventarKurzView>.Add(IAnlInventarKurzView item) {
            base.Add((AnlInventarKurzView)item);
        }

        void ICollection<IAnlInventarKurzView>.Clear() {
            base.Clear();
        }

        bool ICollection<IAnlInventarKurzView>.Contains(IAnlInventarKurzView item) {
            if (!(item is IDataObject)) {
                return false;
            } else {
                return this.Contains((IDataObject)item);
            }
        }

        void ICollection<IAnlInventarKurzView>.CopyTo(IAnlInventarKurzView[] array, int arrayIndex) {
            IDataObject[] tmp = new IDataObject[this.Count];
            this.CopyTo(tmp, 0);
            Array.Copy(tmp, 0, array, arrayIndex, tmp.Length);
        }

        int ICollection<IAnlInventarKurzView>.Count {
            get { return base.Count; }
        }

        bool ICollection<IAnlInventarKurzView>.IsReadOnly {
            get { return base.IsReadOnly; }
        }

        bool ICollection<IAnlInventarKurzView>.Remove(IAnlInventarKurzView item) {
            if (!(item is IDataObject)) {
                return false;
            }

            IDataObject dataObject = (IDataObject) item;
            int index = base.IndexOf(dataObject);
            if (index > -1) {
                base.RemoveAt(index);
                return true;
            } else {
                return false;
            }
        }

        IEnumerator<IAnlInventarKurzView> IEnumerable<IAnlInventarKurzView>.GetEnumerator() {
            for (int i = 0; i < this.Count; i++) {
                yield return this[i];
            }
        }

        #endregion
    }
}
