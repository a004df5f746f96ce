namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    using Torderel.Irw.Kernel;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;


    /// <summary>
    /// Investition Soll/IstBetrag
    /// </summary>
    [IrwTypeCatalogEntry(typeof(IAnlInvestSollIstList))]
    [GeneratedCode("Cockpit", "")]
    public sealed partial class AnlInvestSollIstList: ExtendedMappedDataObjectList<AnlInvestSollIst>, IAnlInvestSollIstList {

        #region Constructors
        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        public AnlInvestSollIstList(): base("AnlInvestSollIst", true) {
        }

        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        private AnlInvestSollIstList(DataTable data): base("AnlInvestSollIst", data) {
        }

        #endregion Constructors

        #region Overloadings
        protected override IDataObject CreateTypedDataObject() {
            return new AnlInvestSollIst(false);
        }

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName) {
            return AnlInvestSollIst.Create(dataContainer, typeName);
        }

        #endregion Overloadings

        #region Methods

        void IExtendedMappedDataObjectList<IAnlInvestSollIst>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlInvestSollIst IExtendedMappedDataObjectList<IAnlInvestSollIst>.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (AnlInvestSollIst)value; }
        }

        void IExtendedMappedDataObjectList<IAnlInvestSollIst>.Clear()
        {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlInvestSollIst>.Count
        {
            get { return base.Count; }
        }

        bool IExtendedMappedDataObjectList<IAnlInvestSollIst>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        IAnlInvestSollIst IAnlInvestSollIstList.NewAnlInvestSollIst()
        {
            return NewObject();
        }

        IAnlInvestSollIstList IAnlInvestSollIstList.Clone()
        {
            return (IAnlInvestSollIstList)Clone();
        }

        IAnlInvestSollIstList IAnlInvestSollIstList.Copy()
        {
            return (IAnlInvestSollIstList)Copy();
        }

        bool IAnlInvestSollIstList.Equals(IAnlInvestSollIstList obj)
        {
            return Equals(obj);
        }

        /// <see cref="Torderel.Framework.Data.Daly.DataObjects.DataObjectCollection.Clone()"/>
        public override object Clone() {
            var clone = new AnlInvestSollIstList(CloneContainer());
            clone.CopyAllProperties(this, false);
            return clone;
        }

        /// <see cref="Torderel.Framework.Data.Daly.DataObjects.DataObjectCollection.Copy()"/>
        public override IDataObjectCollection Copy() {
            var clone = new AnlInvestSollIstList(CloneContainer());
            clone.CopyAllProperties(this, true);
            clone.CopyAllDataProperties(this);
            return clone;
        }

        #endregion Methods

        #region List<T> Overloadings

        /// <see cref="System.Collections.Generic.List{T}.IndexOf(T)"/>
        int IList<IAnlInvestSollIst>.IndexOf(IAnlInvestSollIst item) {
            return IndexOf((IDataObject)item);
        }

        /// <see cref="System.Collections.Generic.List{T}.Insert(int,T)"/>
        void IList<IAnlInvestSollIst>.Insert(int index, IAnlInvestSollIst item) {
            Insert(index, (IDataObject)item);
        }

        /// <see cref="System.Collections.Generic.List{T}.RemoveAt(int)"/>
        void IList<IAnlInvestSollIst>.RemoveAt(int index) {
            RemoveAt(index);
        }

        IAnlInvestSollIst IList<IAnlInvestSollIst>.this[int index] {
            get { return this[index]; }
            set { this[index] = (AnlInvestSollIst)value; }
        }

        /// <see cref="System.Collections.Generic.List{T}.Add(T)"/>
        void ICollection<IAnlInvestSollIst>.Add(IAnlInvestSollIst item) {
            Add((AnlInvestSollIst)item);
        }

        /// <see cref="System.Collections.Generic.List{T}.Clear()"/>
        void ICollection<IAnlInvestSollIst>.Clear() {
            Clear();
        }

        /// <see cref="System.Collections.Generic.List{T}.Contains(T)"/>
        bool ICollection<IAnlInvestSollIst>.Contains(IAnlInvestSollIst item) {
            return (item is IDataObject dataObject && Contains(dataObject));
        }

        /// <see cref="System.Collections.Generic.List{T}.CopyTo(T[] ,int)"/>
        void ICollection<IAnlInvestSollIst>.CopyTo(IAnlInvestSollIst[] array, int arrayIndex) {
            var dest = new IDataObject[Count];
            CopyTo(dest, 0);
            Array.Copy(dest, 0, array, arrayIndex, dest.Length);
        }

        /// <see cref="System.Collections.Generic.ICollection.Count"/>
        int ICollection<IAnlInvestSollIst>.Count {
            get { return Count; }
        }

        /// <see cref="System.Collections.Generic.ICollection.IsReadOnly"/>
        bool ICollection<IAnlInvestSollIst>.IsReadOnly {
            get { return IsReadOnly; }
        }

        /// <see cref="System.Collections.Generic.List{T}.Remove(T)"/>
        bool ICollection<IAnlInvestSollIst>.Remove(IAnlInvestSollIst item) {
            if (!(item is IDataObject dataObject))
                return false;
            var index = IndexOf(dataObject);
            if (index <= -1) {
                return false;
            } else {
                RemoveAt(index);
                return true;
            }
        }

        /// <see cref="System.Collections.Generic.List{T}.GetEnumerator()"/>
        IEnumerator<IAnlInvestSollIst> IEnumerable<IAnlInvestSollIst>.GetEnumerator() {
            for (int n = 0; n < Count; n++) {
                yield return this[n];
            }
        }
        #endregion List<T> Overloadings
    }
}
