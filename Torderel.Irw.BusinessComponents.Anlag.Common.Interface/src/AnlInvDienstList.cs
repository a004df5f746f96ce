namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Framework.Data.Daly;
    using Torderel.Framework.Data.Daly.DataObjects;
    
    
    /// <summary>
    /// Contains information about the dienste of Anlageninventare
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [IrwTypeCatalogEntry(typeof(IAnlInvDienstList))]
    public sealed class AnlInvDienstList : ExtendedMappedDataObjectList<AnlInvDienst>, IAnlInvDienstList {
        
        /// <summary>
        /// Standard ctor
        /// </summary>
        public AnlInvDienstList() : 
                base("AnlInvDienst", true) {
        }
        
        /// <summary>
        /// ctor with datatable
        /// </summary>
        /// <param name="data">The internal data source</param>
        private AnlInvDienstList(DataTable data) : 
                base("AnlInvDienst", data) {
        }
        
        /// <summary>
        /// Create a new instance of the item
        /// </summary>
        /// <returns>A new instance of item</returns>
        protected override IDataObject CreateTypedDataObject() {
            return new AnlInvDienst(false);
        }
        
        /// <summary>
        /// Create an instance of the item based on a dataContainer
        /// </summary>
        /// <returns>A existing instance of item</returns>
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName) {
            return AnlInvDienst.Create(dataContainer, typeName);
        }
        
        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlInvDienst>.RemoveAt(int index) {
            base.RemoveAt(index);
        }
        
        IAnlInvDienst Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlInvDienst>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = ((AnlInvDienst)(value));
            }
        }
        
        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlInvDienst>.Clear() {
            base.Clear();
        }
        
        int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlInvDienst>.Count {
            get {
                return base.Count;
            }
        }
        
        bool Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlInvDienst>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }
        
        /// <summary>
        /// Create an new instance of item
        /// </summary>
        /// <returns>New instance of item</returns>
        IAnlInvDienst IAnlInvDienstList.NewAnlInvDienst() {
            return base.NewObject();
        }
        
        IAnlInvDienstList IAnlInvDienstList.Clone() {
            return ((IAnlInvDienstList)(Clone()));
        }
        
        IAnlInvDienstList IAnlInvDienstList.Copy() {
            return ((IAnlInvDienstList)(Copy()));
        }
        
        bool IAnlInvDienstList.Equals(IAnlInvDienstList obj) {
            return Equals(obj);
        }
        
        /// <summary>
        /// Clone this object without its data
        /// </summary>
        public override object Clone() {
            AnlInvDienstList clone = new AnlInvDienstList(CloneContainer());
            clone.CopyAllProperties(this, false);
            return clone;
        }
        
        /// <summary>
        /// Copy this object and its data
        /// </summary>
        public override IDataObjectCollection Copy() {
            AnlInvDienstList copy = new AnlInvDienstList(CloneContainer());
            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);
            return copy;
        }
        
        int System.Collections.Generic.IList<IAnlInvDienst>.IndexOf(IAnlInvDienst item) {
            return base.IndexOf(((IDataObject)(item)));
        }
        
        void System.Collections.Generic.IList<IAnlInvDienst>.Insert(int index, IAnlInvDienst item) {
            base.Insert(index, ((IDataObject)(item)));
        }
        
        void System.Collections.Generic.IList<IAnlInvDienst>.RemoveAt(int index) {
            base.RemoveAt(index);
        }
        
        IAnlInvDienst System.Collections.Generic.IList<IAnlInvDienst>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = ((AnlInvDienst)(value));
            }
        }
        
        void System.Collections.Generic.ICollection<IAnlInvDienst>.Add(IAnlInvDienst item) {
            base.Add(((AnlInvDienst)(item)));
        }
        
        void System.Collections.Generic.ICollection<IAnlInvDienst>.Clear() {
            base.Clear();
        }
        
        bool System.Collections.Generic.ICollection<IAnlInvDienst>.Contains(IAnlInvDienst item) {
            IDataObject itemAsIDataObject = (item as IDataObject);
            if ((itemAsIDataObject == null)) {
                return false;
            }
            return this.Contains(itemAsIDataObject);
        }
        
        void System.Collections.Generic.ICollection<IAnlInvDienst>.CopyTo(IAnlInvDienst[] array, int arrayIndex) {
            IDataObject[] dataObjectArray = new IDataObject[this.Count];
            this.CopyTo(dataObjectArray, 0);
            System.Array.Copy(dataObjectArray, 0, array, arrayIndex, dataObjectArray.Length);
        }
        
        int System.Collections.Generic.ICollection<IAnlInvDienst>.Count {
            get {
                return base.Count;
            }
        }
        
        bool System.Collections.Generic.ICollection<IAnlInvDienst>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }
        
        bool System.Collections.Generic.ICollection<IAnlInvDienst>.Remove(IAnlInvDienst item) {
            IDataObject itemAsIDataObject = (item as IDataObject);
            if ((itemAsIDataObject == null)) {
                return false;
            }
            int indexOfItem = this.IndexOf(itemAsIDataObject);
            if ((indexOfItem > -1)) {
                this.RemoveAt(indexOfItem);
                return true;
            }
            return false;
        }
        
        System.Collections.Generic.IEnumerator<IAnlInvDienst> System.Collections.Generic.IEnumerable<IAnlInvDienst>.GetEnumerator() {
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                yield return this[i];
            }
        }
    }
}
