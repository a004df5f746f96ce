namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Security.Permissions;
    using Torderel.Framework.Data.Daly;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    using System.Linq;
    
    [IrwTypeCatalogEntryAttribute(typeof(IAnlUebLeitTabList))]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
    public sealed class AnlUebLeitTabList : ExtendedMappedDataObjectList<AnlUebLeitTab>, IAnlUebLeitTabList
    {
        #region Constructors
        
        /// <summary>
        /// Creates an instance of AnlUebLeitTabList providing a new data container.
        /// </summary>
        public AnlUebLeitTabList()
        : base("AnlUebLeitTab", true)
        {
        }
        
        /// <summary>
        /// Creates an instance of AnlUebLeitTabList providing a parameterized data container.
        /// </summary>
        private AnlUebLeitTabList(DataTable data)
        : base("AnlUebLeitTab", data)
        {
        }
        
        #endregion
        
        #region Base class overrides members
        
        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlUebLeitTab(false);
        }
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlUebLeitTab.Create(dataContainer, typeName);
        }
        /// <summary>
        /// Removes the AnlUebLeitTab object at the supplied index.
        /// </summary>
        void IExtendedMappedDataObjectList<IAnlUebLeitTab>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }
        
        /// <summary>
        /// Gets or sets the AnlUebLeitTab object at the supplied index.
        /// </summary>
        IAnlUebLeitTab IExtendedMappedDataObjectList<IAnlUebLeitTab>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlUebLeitTab)value;
            }
        }
        
        /// <summary>
        /// Empties the list.
        /// </summary>
        void IExtendedMappedDataObjectList<IAnlUebLeitTab>.Clear()
        {
            base.Clear();
        }
        /// <summary>
        /// The number of AnlUebLeitTab objects in the list.
        /// </summary>
        int IExtendedMappedDataObjectList<IAnlUebLeitTab>.Count
        {
            get
            {
                return base.Count;
            }
        }
        /// <summary>
        /// Identifies whether the list is read-only.
        /// </summary>
        bool IExtendedMappedDataObjectList<IAnlUebLeitTab>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }
        #endregion
        
        #region Interface implemetation IAnlUebLeitTabList
        /// <summary>
        /// Creates a new instance of AnlUebLeitTab within the list.
        /// </summary>
        /// <returns>The newly created AnlUebLeitTab object.</returns>
        IAnlUebLeitTab IAnlUebLeitTabList.NewAnlUebLeitTab()
        {
            return base.NewObject();
        }
        /// <summary>
        /// Creates a full (deep) copy of the object. The copy is entirely independant from the original.
        /// </summary>
        IAnlUebLeitTabList IAnlUebLeitTabList.Clone()
        {
            return (IAnlUebLeitTabList)this.Clone();
        }
        /// <summary>
        /// Creates a deep copy of the object. The copy is entirely independant from the original.
        /// </summary>
        IAnlUebLeitTabList IAnlUebLeitTabList.Copy()
        {
            return (IAnlUebLeitTabList)this.Copy();
        }
        /// <summary>
        /// Compares the current object with another object of the same type.
        /// </summary>
        /// <param name="obj">An object of the same type to compare with this instance.</param>
        /// <returns>Returns true if the current instance is equal to the specified object; otherwise false.</returns>
        bool IAnlUebLeitTabList.Equals(IAnlUebLeitTabList obj)
        {
            return this.Equals((object)obj);
        }
        #endregion
        
        #region Binding
        
        /// <summary>
        /// Creates a full (deep) copy of the object. The copy is entirely independant from the original.
        /// </summary>
        /// <returns>The copy of the object</returns>
        public override object Clone()
        {
            AnlUebLeitTabList list = new AnlUebLeitTabList(this.CloneContainer());
            list.CopyAllProperties(this, false);
            return list;
        }
        
        /// <summary>
        /// Creates a deep copy of the object. The copy is entirely independant from the original.
        /// </summary>
        /// <returns>The copy of the object</returns>
        public override IDataObjectCollection Copy()
        {
            AnlUebLeitTabList list = new AnlUebLeitTabList(this.CloneContainer());
            //copy each member, data properties only
            list.CopyAllProperties(this, true);
            list.CopyAllDataProperties(this);
            return list;
        }
        /// <summary>
        /// Searches for the specified object and returns the zero-based index of the first occurrence within the list.
        /// </summary>
        int IList<IAnlUebLeitTab>.IndexOf(IAnlUebLeitTab item)
        {
            return this.IndexOf((IDataObject)item);
        }
        /// <summary>
        /// Inserts an item to the IList at the specified index.
        /// </summary>
        void IList<IAnlUebLeitTab>.Insert(int index, IAnlUebLeitTab item)
        {
            base.Insert(index, (IDataObject)item);
        }
        /// <summary>
        /// Removes the IList item at the specified index.
        /// </summary>
        void IList<IAnlUebLeitTab>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }
        /// <summary>
        /// Gets or sets the element at the specified index.
        /// </summary>
        IAnlUebLeitTab IList<IAnlUebLeitTab>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlUebLeitTab)value;
            }
        }
        /// <summary>
        /// Adds an item to the ICollection.
        /// </summary>
        void ICollection<IAnlUebLeitTab>.Add(IAnlUebLeitTab item)
        {
            base.Add((AnlUebLeitTab)item);
        }
        /// <summary>
        /// Removes all items from the ICollection.
        /// </summary>
        void ICollection<IAnlUebLeitTab>.Clear()
        {
            base.Clear();
        }
        /// <summary>
        /// Determines whether the ICollection contains a specific value.
        /// </summary>
        bool ICollection<IAnlUebLeitTab>.Contains(IAnlUebLeitTab item)
        {
            IDataObject dataObject = item as IDataObject;
            if (dataObject == null)
                return false;
            return this.Contains(dataObject);
        }
        /// <summary>
        /// Copies the elements of the ICollection to an Array, starting at a particular Array index.
        /// </summary>
        void ICollection<IAnlUebLeitTab>.CopyTo(IAnlUebLeitTab[] array, int arrayIndex)
        {
            var dataObjects = new IDataObject[base.Count];
            this.CopyTo(dataObjects, 0);
            Array.Copy(dataObjects, 0, (Array)array, arrayIndex, dataObjects.Length);
        }
        /// <summary>
        /// Gets the number of elements contained in the ICollection.
        /// </summary>
        int ICollection<IAnlUebLeitTab>.Count
        {
            get { return base.Count; }
        }
        /// <summary>
        /// Gets a value indicating whether the ICollection is read-only.
        /// </summary>
        bool ICollection<IAnlUebLeitTab>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }
        /// <summary>
        /// Removes the first occurrence of a specific object from the ICollection.
        /// </summary>
        bool ICollection<IAnlUebLeitTab>.Remove(IAnlUebLeitTab item)
        {
            IDataObject dataObject = item as IDataObject;
            if (dataObject == null)
                return false;
            int foundIndex = this.IndexOf(dataObject);
            if (foundIndex > -1)
            {
                base.RemoveAt(foundIndex);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns an enumerator that iterates through the IDataObject collection.
        /// </summary>
        IEnumerator<IAnlUebLeitTab> IEnumerable<IAnlUebLeitTab>.GetEnumerator()
        {
            for (int i = 0; i < base.Count; i++)
            {
                yield return base[i];
            }
        }
        
        #endregion
    }
}
