namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// Smart (de)serializable DataObject for VPAnlAUSW_ZotSSFPErstellungTemp
    /// </summary>
    [IrwTypeCatalogEntry(typeof(AnlAUSW_ZotSSFPErstellungTempSmartList))]
    [Serializable()]
    [DBInfo(Alias = "AnlAUSW_ZotSSFPErstellungTemp")]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlAUSW_ZotSSFPErstellungTempSmartList : SmartDataObjectList<AnlAUSW_ZotSSFPErstellungTempSmart>, IAnlAUSW_ZotSSFPErstellungTempList {
        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="AnlAUSW_ZotSSFPErstellungTempSmartList"/> class.
        /// </summary>
        public AnlAUSW_ZotSSFPErstellungTempSmartList()
            : base("AnlAUSW_ZotSSFPErstellungTemp", Enum.GetNames(typeof(AnlAUSW_ZotSSFPErstellungTempConstants.PropertiesEnum)).Length) {
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Neues AnlAUSW_ZotSSFPErstellungTemp erzeugen
        /// </summary>
        /// <returns>AnlAUSW_ZotSSFPErstellungTemp</returns>
        public IAnlAUSW_ZotSSFPErstellungTemp NewAnlAUSW_ZotSSFPErstellungTemp() {
            return new AnlAUSW_ZotSSFPErstellungTempSmart();
        }
        /// <summary>
        /// Neues Element erzeugen
        /// </summary>
        /// <returns>Neues Element</returns>
        public override IBaseObject NewRow() {
            return NewAnlAUSW_ZotSSFPErstellungTemp();
        }
        /// <summary>
        /// Klont diese Liste
        /// </summary>
        /// <returns>Neue Liste</returns>
        public IAnlAUSW_ZotSSFPErstellungTempList Clone() {
            return new AnlAUSW_ZotSSFPErstellungTempSmartList();
        }
        /// <summary>
        /// Tiefe Kopie erzeugen
        /// </summary>
        /// <returns>Kopie</returns>
        public IAnlAUSW_ZotSSFPErstellungTempList Copy() {
            var copy = new AnlAUSW_ZotSSFPErstellungTempSmartList();
            var numItems = Count;
            for (var index = 0; index < numItems; index++) {
                IAnlAUSW_ZotSSFPErstellungTemp item = this[index];
                var copyItem = item.Copy();
                copy.Add(copyItem);
            }
            return copy;
        }
        /// <summary>
        /// Inhalt vergleichen
        /// </summary>
        /// <param name="obj">Objekt</param>
        /// <returns>Gleich?</returns>
        public bool Equals(IAnlAUSW_ZotSSFPErstellungTempList obj) {
            if (ReferenceEquals(obj, this)) {
                return true; // Performance Spezialfall
            }
            return false;
        }
        /// <summary>
        /// Liste mit Elementen aus anderen Liste auffüllen
        /// </summary>
        /// <param name="list">Liste</param>
        /// <returns>Anzahl neuer Elemente</returns>
        public int FillListFromList(IAnlAUSW_ZotSSFPErstellungTempList list) {
            var sourceList = (IExtendedMappedDataObjectList<IAnlAUSW_ZotSSFPErstellungTemp>)list;
            var count = sourceList.Count;
            for (var index = 0; index < count; index++) {
                var item = sourceList[index];
                var copy = new AnlAUSW_ZotSSFPErstellungTempSmart();
                AnlAUSW_ZotSSFPErstellungTempSmart.Copy(copy, item);
                Add(copy);
            }
            return count;
        }
        #endregion
        #region Explicit Interface
        void IExtendedMappedDataObjectList<IAnlAUSW_ZotSSFPErstellungTemp>.RemoveAt(int index) {
            RemoveAt(index);
        }
        IAnlAUSW_ZotSSFPErstellungTemp IExtendedMappedDataObjectList<IAnlAUSW_ZotSSFPErstellungTemp>.this[int index] {
            get{
                return this[index];
            }
            set {
                this[index] = (AnlAUSW_ZotSSFPErstellungTempSmart)value;
            }
        }
        void IExtendedMappedDataObjectList<IAnlAUSW_ZotSSFPErstellungTemp>.Clear() {
            Clear();
        }
        int IExtendedMappedDataObjectList<IAnlAUSW_ZotSSFPErstellungTemp>.Count {
            get { return Count; }
        }
        bool IExtendedMappedDataObjectList<IAnlAUSW_ZotSSFPErstellungTemp>.IsReadOnly {
            get { return IsReadOnly; }
        }
        int IList<IAnlAUSW_ZotSSFPErstellungTemp>.IndexOf(IAnlAUSW_ZotSSFPErstellungTemp item){
            var castItem = item as AnlAUSW_ZotSSFPErstellungTempSmart;
            if (castItem == null) {
                return -1;
            }
            return IndexOf(castItem);
        }
        void IList<IAnlAUSW_ZotSSFPErstellungTemp>.Insert(int index, IAnlAUSW_ZotSSFPErstellungTemp item){
            var castItem = item as AnlAUSW_ZotSSFPErstellungTempSmart;
            if (castItem == null) {
                return;
            }
            Insert(index, castItem);
        }
        void IList<IAnlAUSW_ZotSSFPErstellungTemp>.RemoveAt(int index) {
            RemoveAt(index);
        }
        IAnlAUSW_ZotSSFPErstellungTemp IList<IAnlAUSW_ZotSSFPErstellungTemp>.this[int index] {
            get { return this[index]; }
            set { this[index] = (AnlAUSW_ZotSSFPErstellungTempSmart)value; }
        }
        void ICollection<IAnlAUSW_ZotSSFPErstellungTemp>.Add(IAnlAUSW_ZotSSFPErstellungTemp item){
            Add(item);
        }
        void ICollection<IAnlAUSW_ZotSSFPErstellungTemp>.Clear() {
            Clear();
        }
        bool ICollection<IAnlAUSW_ZotSSFPErstellungTemp>.Contains(IAnlAUSW_ZotSSFPErstellungTemp item){
            var castItem = item as AnlAUSW_ZotSSFPErstellungTempSmart;
            return castItem != null && Contains(castItem);
        }
        void ICollection<IAnlAUSW_ZotSSFPErstellungTemp>.CopyTo(IAnlAUSW_ZotSSFPErstellungTemp[] array, int arrayIndex){
            var tmp = new AnlAUSW_ZotSSFPErstellungTempSmart[Count];
            CopyTo(tmp, 0);
            Array.Copy(tmp, 0, array, arrayIndex, tmp.Length);
        }
        int ICollection<IAnlAUSW_ZotSSFPErstellungTemp>.Count {
            get { return Count; }
        }
        bool ICollection<IAnlAUSW_ZotSSFPErstellungTemp>.IsReadOnly {
            get { return IsReadOnly; }
        }
        bool ICollection<IAnlAUSW_ZotSSFPErstellungTemp>.Remove(IAnlAUSW_ZotSSFPErstellungTemp item){
            var castItem = item as AnlAUSW_ZotSSFPErstellungTempSmart;
            if (castItem == null) {
                return false;
            }
            var indexOf = IndexOf(castItem);
            if (indexOf > -1) {
                RemoveAt(indexOf);
                return true;
            }
            return false;
        }
        #endregion
        #region Persistance
        #endregion
        #region Eventhandling
        #endregion
        #region Properties
        #endregion
        #region Methods
        /// <summary>
        /// Sortieren nach einem oder mehreren Sortierfeldern
        /// </summary>
        /// <param name="sortFields">Alle sortierfelder auf einen Schlag (index, direction, property)</param>
        public override void Sort(SortField[] sortFields) {
            var comparer = AnlAUSW_ZotSSFPErstellungTempSmart.GetComparer<AnlAUSW_ZotSSFPErstellungTempSmart>(sortFields);
            base.Sort(comparer);
        }
        #endregion
        #region Private Methods
        #endregion
        #region Private Properties
        #endregion
        #region Explicit Interface
        IDataObject IExtendedMappedDataObjectList.this[int index] {
            get { throw new InvalidOperationException(); }
        }
        void IExtendedMappedDataObjectList.FillMappedFromDataTable(DataTable dataTable) {
            base.FillMappedFromDataTable(dataTable);
        }
        void IExtendedMappedDataObjectList.Remove(IDataObject item) {
            Remove(item);
        }

        int IExtendedMappedDataObjectList.Add(IDataObject item) {
            return Add(item);
        }

        DataTable IExtendedMappedDataObjectList.DataContainer {
            get {
                return DataContainer;
            }
            set {
                DataContainer = value;
            }
        }
        #endregion
        IEnumerator<IAnlAUSW_ZotSSFPErstellungTemp> IEnumerable<IAnlAUSW_ZotSSFPErstellungTemp>.GetEnumerator() {
            for (var index = 0; index < Count; index++) {
                yield return this[index];
            }
        }

    }
}
