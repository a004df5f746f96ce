namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    
    
    /// <summary>
    /// AnlAfaTabelleDTOListImpl
    /// 
    /// </summary>
    [IrwTypeCatalogEntry(typeof(IAnlAfaTabelleList))]
    [GeneratedCode("Cockpit", "")]
    public sealed class AnlAfaTabelleList : ExtendedMappedDataObjectList<AnlAfaTabelle>, IAnlAfaTabelleList {
        
        /// <summary>
        /// Create a new empty list
        /// </summary>
        public AnlAfaTabelleList() : 
                base("AnlAfaTabelle", true) {
        }
        
        /// <summary>
        /// Create a list on a given content DataTable, used for deserialization and Remoting
        /// </summary>
        private AnlAfaTabelleList(DataTable data) : 
                base("AnlAfaTabelle", data) {
        }
        
        /// <summary>
        /// Called by the base list to create a new element
        /// </summary>
        protected override IDataObject CreateTypedDataObject() {
            return new AnlAfaTabelle(false);
        }
        
        /// <summary>
        /// Called by the base list to create an element based on a DataRow and the content type
        /// </summary>
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName) {
            return AnlAfaTabelle.Create(dataContainer, typeName);
        }
        
        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAfaTabelle>.RemoveAt(int index) {
            base.RemoveAt(index);
        }
        
        IAnlAfaTabelle Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAfaTabelle>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = ((AnlAfaTabelle)(value));
            }
        }
        
        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAfaTabelle>.Clear() {
            base.Clear();
        }
        
        int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAfaTabelle>.Count {
            get {
                return base.Count;
            }
        }
        
        bool Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAfaTabelle>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }
        
        IAnlAfaTabelle IAnlAfaTabelleList.NewAnlAfaTabelle() {
            return base.NewObject();
        }
        
        IAnlAfaTabelleList IAnlAfaTabelleList.Clone() {
            return ((IAnlAfaTabelleList)(Clone()));
        }
        
        IAnlAfaTabelleList IAnlAfaTabelleList.Copy() {
            return ((IAnlAfaTabelleList)(Copy()));
        }
        
        Boolean IAnlAfaTabelleList.Equals(IAnlAfaTabelleList obj) {
            return this.Equals(((object)(obj)));
        }
        
        public override object Clone() {
            AnlAfaTabelleList clonedObj = new AnlAfaTabelleList(CloneContainer());
            clonedObj.CopyAllProperties(this, false);
            return clonedObj;
        }
        
        /// <summary>
        /// Implements Copy, copying the contained DataRows and properties (copmpletely independent of the original)
        /// </summary>
        public override IDataObjectCollection Copy() {
            AnlAfaTabelleList clonedObj = new AnlAfaTabelleList(CloneContainer());
            clonedObj.CopyAllProperties(this, true);
            clonedObj.CopyAllDataProperties(this);
            return clonedObj;
        }
        
        #region IList<IAnlAfaTabelle> Members
        
        /// <summary>
        /// Determines the Index of a specific item in the <see cref="IList{IAnlAfaTabelle}" />.
        /// </summary>
        /// <param name="item">The value to locate in the <see cref="IList{IAnlAfaTabelle}" />.</param>
        /// <returns>The index of <paramref name="item" /> if found in the list; otherwise, -1.</returns>
        int IList<IAnlAfaTabelle>.IndexOf(IAnlAfaTabelle item) {
            return base.IndexOf(((IDataObject)(item)));
        }
        
        /// <summary>Inserts an item to the <see cref="IList{IAnlAfaTabelle}" /> at the specified index.</summary>
        /// <param name="index">The zero-based index at which <paramref name="item" /> should be inserted.</param>
        /// <param name="item">The object to insert into the <see cref="IList{IAnlAfaTabelle}" />.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <paramref name="index" /> is not a valid index in the <see cref="IList{IAnlAfaTabelle}" />.
        /// </exception>
        /// <exception cref="NotSupportedException">
        /// The <see cref="IList{IAnlAfaTabelle}" /> is read-only.
        /// </exception>
        void IList<IAnlAfaTabelle>.Insert(int index, IAnlAfaTabelle item) {
            base.Insert(index, ((IDataObject)(item)));
        }
        
        /// <summary>
        /// Removes the <see cref="IList{IAnlAfaTabelle}" /> item at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the item to remove.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <paramref name="index" /> is not a valid index in the <see cref="IList{IAnlAfaTabelle}" />.
        /// </exception>
        /// <exception cref="NotSupportedException">
        /// The <see cref="IList{IAnlAfaTabelle}" /> is read-only.
        /// </exception>
        void IList<IAnlAfaTabelle>.RemoveAt(int index) {
            base.RemoveAt(index);
        }
        
        /// <summary>Gets the element at the specified index.</summary>
        /// <param name="index">The zero-based index of the element to get.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <paramref name="index" /> is not a valid index in the <see cref="IList{IAnlAfaTabelle}" />.
        /// </exception>
        /// <exception cref="NotSupportedException">The property is set and the <see cref="IList{IAnlAfaTabelle}" /> is read-only.</exception>
        IAnlAfaTabelle IList<IAnlAfaTabelle>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = ((AnlAfaTabelle)(value));
            }
        }
        #endregion
        #region ICollection<IAnlAfaTabelle> Members
        
        /// <summary>
        /// Adds an item to the <see cref="ICollection{IAnlAfaTabelle}" />.
        /// </summary>
        /// <param name="item">The object to add to the <see cref="ICollection{IAnlAfaTabelle}" />.</param>
        /// <exception cref="NotSupportedException">
        /// The <see cref="ICollection{IAnlAfaTabelle}" /> is read-only.
        /// </exception>
        void ICollection<IAnlAfaTabelle>.Add(IAnlAfaTabelle item) {
            base.Add(((AnlAfaTabelle)(item)));
        }
        
        /// <summary>Removes all items from the <see cref="ICollection{IAnlAfaTabelle}" />.</summary>
        /// <exception cref="NotSupportedException">
        /// The <see cref="ICollection{IAnlAfaTabelle}" /> is read-only.
        /// </exception>
        void ICollection<IAnlAfaTabelle>.Clear() {
            base.Clear();
        }
        
        /// <summary>
        /// Determines whether the <see cref="ICollection{IAnlAfaTabelle}" /> contains a specific value.
        /// </summary>
        /// <param name="item">The object to locate in the <see cref="IList{IAnlAfaTabelle}" />.</param>
        /// <returns>
        /// true if <paramref name="item" /> is found in the <see cref="ICollection{IAnlAfaTabelle}" />; otherwise, false.
        /// </returns>
        bool ICollection<IAnlAfaTabelle>.Contains(IAnlAfaTabelle item) {
            IDataObject targetItem = (item as IDataObject);
            if ((targetItem == null)) {
                return false;
            }
            else {
                return this.Contains(targetItem);
            }
        }
        
        /// <summary>
        /// Copies to.
        /// </summary>
        /// <param name="array">The array.</param>
        /// <param name="arrayIndex">Index of the array.</param>
        void ICollection<IAnlAfaTabelle>.CopyTo(IAnlAfaTabelle[] array, int arrayIndex) {
            IDataObject[] internalTemp = new IDataObject[this.Count];
            this.CopyTo(internalTemp, 0);
            Array.Copy(internalTemp, 0, array, arrayIndex, internalTemp.Length);
        }
        
        /// <summary>
        /// Gets the number of elements contained in the <see cref="ICollection{IAnlAfaTabelle}" />.
        /// </summary>
        int ICollection<IAnlAfaTabelle>.Count {
            get {
                return base.Count;
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether the <see cref="ICollection{IAnlAfaTabelle}" /> is read-only.
        /// </summary>
        bool ICollection<IAnlAfaTabelle>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }
        #endregion
        #region Remove Methods
        
        /// <summary>
        /// Removes the first occurrence of a specific object from the <see cref="ICollection{IAnlAfaTabelle}" />.
        /// </summary>
        /// <param name="item">The object to remove from the <see cref="ICollection{IAnlAfaTabelle}" />.</param>
        /// <returns>
        /// true if <paramref name="item" /> was successfully removed from the <see cref="ICollection{IAnlAfaTabelle}" />; otherwise, false.
        /// </returns>
        /// <exception cref="NotSupportedException">
        /// The <see cref="ICollection{IAnlAfaTabelle}" /> is read-only.
        /// </exception>
        bool ICollection<IAnlAfaTabelle>.Remove(IAnlAfaTabelle item) {
            IDataObject targetItem = (item as IDataObject);
            if ((targetItem == null)) {
                return false;
            }
            int index = base.IndexOf(targetItem);
            if ((index > -1)) {
                base.RemoveAt(index);
                return true;
            }
            return false;
        }
        #endregion
        #region IEnumerable<IAnlAfaTabelle> Members
        
        IEnumerator<IAnlAfaTabelle> IEnumerable<IAnlAfaTabelle>.GetEnumerator() {
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                yield return this[i];
            }
        }
        #endregion
    }
}
