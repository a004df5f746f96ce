namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// Liste für AnlBebuchteKontenIRW
    /// </summary>
    [IrwTypeCatalogEntry(typeof(IAnlBebuchteKontenIRWList))]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlBebuchteKontenIRWList : ExtendedMappedDataObjectList<AnlBebuchteKontenIRW>, IAnlBebuchteKontenIRWList {
        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="AnlBebuchteKontenIRWList"/> class.
        /// </summary>
        public AnlBebuchteKontenIRWList() : base("AnlBebuchteKontenIRW", true) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AnlBebuchteKontenIRWList"/> class.
        /// </summary>
        /// <param name="data">Daten</param>
        private AnlBebuchteKontenIRWList(DataTable data)
            : base("AnlBebuchteKontenIRW", data) {
        }
        /// <summary>
        /// Erzeugt ein typisiertes DataObject
        /// </summary>
        /// <returns>Typisiertes DataObject</returns>
        protected override IDataObject CreateTypedDataObject() {
            return new AnlBebuchteKontenIRW(false);
        }
        /// <summary>
        /// Erzeugt ein typisiertes DataObject
        /// </summary>
        /// <param name="dataContainer">Datencontainer</param>
        /// <param name="typeName">Typ</param>
        /// <returns>Typisiertes DataObject</returns>
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName) {
            return AnlBebuchteKontenIRW.Create(dataContainer, typeName);
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Neues AnlBebuchteKontenIRW erzeugen
        /// </summary>
        /// <returns>AnlBebuchteKontenIRW</returns>
        IAnlBebuchteKontenIRW IAnlBebuchteKontenIRWList.NewAnlBebuchteKontenIRW() {
            return NewObject();
        }
        /// <summary>
        /// Copy Objekt erzeugen
        /// </summary>
        /// <returns>Copy</returns>
        IAnlBebuchteKontenIRWList IAnlBebuchteKontenIRWList.Clone() {
            return (IAnlBebuchteKontenIRWList)Clone();
        }
        /// <summary>
        /// Copy Objekt erzeugen
        /// </summary>
        /// <returns>Copy</returns>
        IAnlBebuchteKontenIRWList IAnlBebuchteKontenIRWList.Copy() {
            return (IAnlBebuchteKontenIRWList)Copy();
        }
        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Vergleichkandidat</param>
        /// <returns>gleich?</returns>
        bool IAnlBebuchteKontenIRWList.Equals(IAnlBebuchteKontenIRWList obj) {
            return Equals((object)obj);
        }
        /// <summary>
        /// Copy Objekt erzeugen
        /// </summary>
        /// <returns>Copy</returns>
        public override object Clone() {
            var copy = new AnlBebuchteKontenIRWList(CloneContainer());
            copy.CopyAllProperties(this, false);
            return copy;
        }

        /// <summary>
        /// Copy Objekt erzeugen
        /// </summary>
        /// <returns>Copy</returns>
        public override IDataObjectCollection Copy() {
            var copy = new AnlBebuchteKontenIRWList(CloneContainer());
            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);
            return copy;
        }
        #endregion
        #region Properties
        #endregion
        #region Private Methods
        #endregion
        #region Explicit Interface
        void IExtendedMappedDataObjectList<IAnlBebuchteKontenIRW>.RemoveAt(int index) {
            RemoveAt(index);
        }
        IAnlBebuchteKontenIRW IExtendedMappedDataObjectList<IAnlBebuchteKontenIRW>.this[int index] {
            get{
                return this[index];
            }
            set {
                this[index] = (AnlBebuchteKontenIRW)value;
            }
        }
        void IExtendedMappedDataObjectList<IAnlBebuchteKontenIRW>.Clear() {
            Clear();
        }
        int IExtendedMappedDataObjectList<IAnlBebuchteKontenIRW>.Count {
            get { return Count; }
        }
        bool IExtendedMappedDataObjectList<IAnlBebuchteKontenIRW>.IsReadOnly {
            get { return IsReadOnly; }
        }
        int IList<IAnlBebuchteKontenIRW>.IndexOf(IAnlBebuchteKontenIRW item){
            return IndexOf((IDataObject)item);
        }
        void IList<IAnlBebuchteKontenIRW>.Insert(int index, IAnlBebuchteKontenIRW item){
            Insert(index, (IDataObject)item);
        }
        void IList<IAnlBebuchteKontenIRW>.RemoveAt(int index) {
            RemoveAt(index);
        }
        IAnlBebuchteKontenIRW IList<IAnlBebuchteKontenIRW>.this[int index] {
            get { return this[index]; }
            set { this[index] = (AnlBebuchteKontenIRW)value; }
        }
        void ICollection<IAnlBebuchteKontenIRW>.Add(IAnlBebuchteKontenIRW item){
            Add((AnlBebuchteKontenIRW)item);
        }
        void ICollection<IAnlBebuchteKontenIRW>.Clear() {
            Clear();
        }
        bool ICollection<IAnlBebuchteKontenIRW>.Contains(IAnlBebuchteKontenIRW item){
            var dataObject = item as IDataObject;
            if (dataObject == null) {
                return false;
            }
            return Contains(dataObject);
        }
        void ICollection<IAnlBebuchteKontenIRW>.CopyTo(IAnlBebuchteKontenIRW[] array, int arrayIndex){
            var tmp = new IDataObject[Count];
            CopyTo(tmp, 0);
            Array.Copy(tmp, 0, array, arrayIndex, tmp.Length);
        }
        int ICollection<IAnlBebuchteKontenIRW>.Count {
            get { return Count; }
        }
        bool ICollection<IAnlBebuchteKontenIRW>.IsReadOnly {
            get { return IsReadOnly; }
        }
        bool ICollection<IAnlBebuchteKontenIRW>.Remove(IAnlBebuchteKontenIRW item){
            var dataObject = item as IDataObject;
            if (dataObject == null) {
                return false;
            }
            var indexOf = IndexOf(dataObject);
            if (indexOf > -1) {
                RemoveAt(indexOf);
                return true;
            }
            return false;
        }
        IEnumerator<IAnlBebuchteKontenIRW> IEnumerable<IAnlBebuchteKontenIRW>.GetEnumerator() {
            for (var index = 0; index < Count; index++) {
                yield return this[index];
            }
        }

        #endregion
    }

}
