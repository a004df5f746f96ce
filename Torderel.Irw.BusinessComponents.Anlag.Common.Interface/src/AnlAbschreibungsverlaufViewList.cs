namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    
    
    /// <summary>
    /// AnlAbschreibungsverlaufViewDTOListImpl
    /// 
    /// </summary>
    [IrwTypeCatalogEntry(typeof(IAnlAbschreibungsverlaufViewList))]
    [GeneratedCode("Cockpit", "")]
    public sealed class AnlAbschreibungsverlaufViewList : ExtendedMappedDataObjectList<AnlAbschreibungsverlaufView>, IAnlAbschreibungsverlaufViewList {
        
        /// <summary>
        /// Create a new empty list
        /// </summary>
        public AnlAbschreibungsverlaufViewList() : 
                base("AnlAbschreibungsverlaufView", true) {
        }
        
        /// <summary>
        /// Create a list on a given content DataTable, used for deserialization and Remoting
        /// </summary>
        private AnlAbschreibungsverlaufViewList(DataTable data) : 
                base("AnlAbschreibungsverlaufView", data) {
        }
        
        /// <summary>
        /// Called by the base list to create a new element
        /// </summary>
        protected override IDataObject CreateTypedDataObject() {
            return new AnlAbschreibungsverlaufView(false);
        }
        
        /// <summary>
        /// Called by the base list to create an element based on a DataRow and the content type
        /// </summary>
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName) {
            return AnlAbschreibungsverlaufView.Create(dataContainer, typeName);
        }
        
        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAbschreibungsverlaufView>.RemoveAt(int index) {
            base.RemoveAt(index);
        }
        
        IAnlAbschreibungsverlaufView Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAbschreibungsverlaufView>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = ((AnlAbschreibungsverlaufView)(value));
            }
        }
        
        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAbschreibungsverlaufView>.Clear() {
            base.Clear();
        }
        
        int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAbschreibungsverlaufView>.Count {
            get {
                return base.Count;
            }
        }
        
        bool Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAbschreibungsverlaufView>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }
        
        IAnlAbschreibungsverlaufView IAnlAbschreibungsverlaufViewList.NewAnlAbschreibungsverlaufView() {
            return base.NewObject();
        }
        
        IAnlAbschreibungsverlaufViewList IAnlAbschreibungsverlaufViewList.Clone() {
            return ((IAnlAbschreibungsverlaufViewList)(Clone()));
        }
        
        IAnlAbschreibungsverlaufViewList IAnlAbschreibungsverlaufViewList.Copy() {
            return ((IAnlAbschreibungsverlaufViewList)(Copy()));
        }
        
        Boolean IAnlAbschreibungsverlaufViewList.Equals(IAnlAbschreibungsverlaufViewList obj) {
            return this.Equals(((object)(obj)));
        }
        
        public override object Clone() {
            AnlAbschreibungsverlaufViewList clonedObj = new AnlAbschreibungsverlaufViewList(CloneContainer());
            clonedObj.CopyAllProperties(this, false);
            return clonedObj;
        }
        
        /// <summary>
        /// Implements Copy, copying the contained DataRows and properties (copmpletely independent of the original)
        /// </summary>
        public override IDataObjectCollection Copy() {
            AnlAbschreibungsverlaufViewList clonedObj = new AnlAbschreibungsverlaufViewList(CloneContainer());
            clonedObj.CopyAllProperties(this, true);
            clonedObj.CopyAllDataProperties(this);
            return clonedObj;
        }
        
        #region IList<IAnlAbschreibungsverlaufView> Members
        
        /// <summary>
        /// Determines the Index of a specific item in the <see cref="IList{IAnlAbschreibungsverlaufView}" />.
        /// </summary>
        /// <param name="item">The value to locate in the <see cref="IList{IAnlAbschreibungsverlaufView}" />.</param>
        /// <returns>The index of <paramref name="item" /> if found in the list; otherwise, -1.</returns>
        int IList<IAnlAbschreibungsverlaufView>.IndexOf(IAnlAbschreibungsverlaufView item) {
            return base.IndexOf(((IDataObject)(item)));
        }
        
        /// <summary>Inserts an item to the <see cref="IList{IAnlAbschreibungsverlaufView}" /> at the specified index.</summary>
        /// <param name="index">The zero-based index at which <paramref name="item" /> should be inserted.</param>
        /// <param name="item">The object to insert into the <see cref="IList{IAnlAbschreibungsverlaufView}" />.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <paramref name="index" /> is not a valid index in the <see cref="IList{IAnlAbschreibungsverlaufView}" />.
        /// </exception>
        /// <exception cref="NotSupportedException">
        /// The <see cref="IList{IAnlAbschreibungsverlaufView}" /> is read-only.
        /// </exception>
        void IList<IAnlAbschreibungsverlaufView>.Insert(int index, IAnlAbschreibungsverlaufView item) {
            base.Insert(index, ((IDataObject)(item)));
        }
        
        /// <summary>
        /// Removes the <see cref="IList{IAnlAbschreibungsverlaufView}" /> item at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the item to remove.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <paramref name="index" /> is not a valid index in the <see cref="IList{IAnlAbschreibungsverlaufView}" />.
        /// </exception>
        /// <exception cref="NotSupportedException">
        /// The <see cref="IList{IAnlAbschreibungsverlaufView}" /> is read-only.
        /// </exception>
        void IList<IAnlAbschreibungsverlaufView>.RemoveAt(int index) {
            base.RemoveAt(index);
        }
        
        /// <summary>Gets the element at the specified index.</summary>
        /// <param name="index">The zero-based index of the element to get.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <paramref name="index" /> is not a valid index in the <see cref="IList{IAnlAbschreibungsverlaufView}" />.
        /// </exception>
        /// <exception cref="NotSupportedException">The property is set and the <see cref="IList{IAnlAbschreibungsverlaufView}" /> is read-only.</exception>
        IAnlAbschreibungsverlaufView IList<IAnlAbschreibungsverlaufView>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = ((AnlAbschreibungsverlaufView)(value));
            }
        }
        #endregion
        #region ICollection<IAnlAbschreibungsverlaufView> Members
        
        /// <summary>
        /// Adds an item to the <see cref="ICollection{IAnlAbschreibungsverlaufView}" />.
        /// </summary>
        /// <param name="item">The object to add to the <see cref="ICollection{IAnlAbschreibungsverlaufView}" />.</param>
        /// <exception cref="NotSupportedException">
        /// The <see cref="ICollection{IAnlAbschreibungsverlaufView}" /> is read-only.
        /// </exception>
        void ICollection<IAnlAbschreibungsverlaufView>.Add(IAnlAbschreibungsverlaufView item) {
            base.Add(((AnlAbschreibungsverlaufView)(item)));
        }
        
        /// <summary>Removes all items from the <see cref="ICollection{IAnlAbschreibungsverlaufView}" />.</summary>
        /// <exception cref="NotSupportedException">
        /// The <see cref="ICollection{IAnlAbschreibungsverlaufView}" /> is read-only.
        /// </exception>
        void ICollection<IAnlAbschreibungsverlaufView>.Clear() {
            base.Clear();
        }
        
        /// <summary>
        /// Determines whether the <see cref="ICollection{IAnlAbschreibungsverlaufView}" /> contains a specific value.
        /// </summary>
        /// <param name="item">The object to locate in the <see cref="IList{IAnlAbschreibungsverlaufView}" />.</param>
        /// <returns>
        /// true if <paramref name="item" /> is found in the <see cref="ICollection{IAnlAbschreibungsverlaufView}" />; otherwise, false.
        /// </returns>
        bool ICollection<IAnlAbschreibungsverlaufView>.Contains(IAnlAbschreibungsverlaufView item) {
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
        void ICollection<IAnlAbschreibungsverlaufView>.CopyTo(IAnlAbschreibungsverlaufView[] array, int arrayIndex) {
            IDataObject[] internalTemp = new IDataObject[base.Count];
            this.CopyTo(internalTemp, 0);
            Array.Copy(internalTemp, 0, array, arrayIndex, internalTemp.Length);
        }
        
        /// <summary>
        /// Gets the number of elements contained in the <see cref="ICollection{IAnlAbschreibungsverlaufView}" />.
        /// </summary>
        int ICollection<IAnlAbschreibungsverlaufView>.Count {
            get {
                return base.Count;
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether the <see cref="ICollection{IAnlAbschreibungsverlaufView}" /> is read-only.
        /// </summary>
        bool ICollection<IAnlAbschreibungsverlaufView>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }
        #endregion
        #region Remove Methods
        
        /// <summary>
        /// Removes the first occurrence of a specific object from the <see cref="ICollection{IAnlAbschreibungsverlaufView}" />.
        /// </summary>
        /// <param name="item">The object to remove from the <see cref="ICollection{IAnlAbschreibungsverlaufView}" />.</param>
        /// <returns>
        /// true if <paramref name="item" /> was successfully removed from the <see cref="ICollection{IAnlAbschreibungsverlaufView}" />; otherwise, false.
        /// </returns>
        /// <exception cref="NotSupportedException">
        /// The <see cref="ICollection{IAnlAbschreibungsverlaufView}" /> is read-only.
        /// </exception>
        bool ICollection<IAnlAbschreibungsverlaufView>.Remove(IAnlAbschreibungsverlaufView item) {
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
        #region IEnumerable<IAnlAbschreibungsverlaufView> Members
        
        IEnumerator<IAnlAbschreibungsverlaufView> IEnumerable<IAnlAbschreibungsverlaufView>.GetEnumerator() {
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                yield return this[i];
            }
        }
        #endregion
    }
}
