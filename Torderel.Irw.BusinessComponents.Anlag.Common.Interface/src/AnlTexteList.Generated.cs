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
    
    [IrwTypeCatalogEntryAttribute(typeof(IAnlTexteList))]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
    public sealed class AnlTexteList : ExtendedMappedDataObjectList<AnlTexte>, IAnlTexteList
    {
        #region Constructors
        
        /// <summary>
        /// Creates an instance of AnlTexteList providing a new data container.
        /// </summary>
        public AnlTexteList()
        : base("AnlTexte", true)
        {
        }
        
        /// <summary>
        /// Creates an instance of AnlTexteList providing a parameterized data container.
        /// </summary>
        private AnlTexteList(DataTable data)
        : base("AnlTexte", data)
        {
        }
        
        #endregion
        
        #region Base class overrides members
        
        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlTexte(false);
        }
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlTexte.Create(dataContainer, typeName);
        }
        /// <summary>
        /// Removes the AnlTexte object at the supplied index.
        /// </summary>
        void IExtendedMappedDataObjectList<IAnlTexte>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }
        
        /// <summary>
        /// Gets or sets the AnlTexte object at the supplied index.
        /// </summary>
        IAnlTexte IExtendedMappedDataObjectList<IAnlTexte>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlTexte)value;
            }
        }
        
        /// <summary>
        /// Empties the list.
        /// </summary>
        void IExtendedMappedDataObjectList<IAnlTexte>.Clear()
        {
            base.Clear();
        }
        /// <summary>
        /// The number of AnlTexte objects in the list.
        /// </summary>
        int IExtendedMappedDataObjectList<IAnlTexte>.Count
        {
            get
            {
                return base.Count;
            }
        }
        /// <summary>
        /// Identifies whether the list is read-only.
        /// </summary>
        bool IExtendedMappedDataObjectList<IAnlTexte>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }
        #endregion
        
        #region Interface implemetation IAnlTexteList
        /// <summary>
        /// Creates a new instance of AnlTexte within the list.
        /// </summary>
        /// <returns>The newly created AnlTexte object.</returns>
        IAnlTexte IAnlTexteList.NewAnlTexte()
        {
            return base.NewObject();
        }
        /// <summary>
        /// Creates a full (deep) copy of the object. The copy is entirely independant from the original.
        /// </summary>
        IAnlTexteList IAnlTexteList.Clone()
        {
            return (IAnlTexteList)this.Clone();
        }
        /// <summary>
        /// Creates a deep copy of the object. The copy is entirely independant from the original.
        /// </summary>
        IAnlTexteList IAnlTexteList.Copy()
        {
            return (IAnlTexteList)this.Copy();
        }
        /// <summary>
        /// Compares the current object with another object of the same type.
        /// </summary>
        /// <param name="obj">An object of the same type to compare with this instance.</param>
        /// <returns>Returns true if the current instance is equal to the specified object; otherwise false.</returns>
        bool IAnlTexteList.Equals(IAnlTexteList obj)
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
            AnlTexteList list = new AnlTexteList(this.CloneContainer());
            list.CopyAllProperties(this, false);
            return list;
        }
        
        /// <summary>
        /// Creates a deep copy of the object. The copy is entirely independant from the original.
        /// </summary>
        /// <returns>The copy of the object</returns>
        public override IDataObjectCollection Copy()
        {
            AnlTexteList list = new AnlTexteList(this.CloneContainer());
            //copy each member, data properties only
            list.CopyAllProperties(this, true);
            list.CopyAllDataProperties(this);
            return list;
        }
        /// <summary>
        /// Searches for the specified object and returns the zero-based index of the first occurrence within the list.
        /// </summary>
        int IList<IAnlTexte>.IndexOf(IAnlTexte item)
        {
            return this.IndexOf((IDataObject)item);
        }
        /// <summary>
        /// Inserts an item to the IList at the specified index.
        /// </summary>
        void IList<IAnlTexte>.Insert(int index, IAnlTexte item)
        {
            base.Insert(index, (IDataObject)item);
        }
        /// <summary>
        /// Removes the IList item at the specified index.
        /// </summary>
        void IList<IAnlTexte>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }
        /// <summary>
        /// Gets or sets the element at the specified index.
        /// </summary>
        IAnlTexte IList<IAnlTexte>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlTexte)value;
            }
        }
        /// <summary>
        /// Adds an item to the ICollection.
        /// </summary>
        void ICollection<IAnlTexte>.Add(IAnlTexte item)
        {
            base.Add((AnlTexte)item);
        }
        /// <summary>
        /// Removes all items from the ICollection.
        /// </summary>
        void ICollection<IAnlTexte>.Clear()
        {
            base.Clear();
        }
        /// <summary>
        /// Determines whether the ICollection contains a specific value.
        /// </summary>
        bool ICollection<IAnlTexte>.Contains(IAnlTexte item)
        {
            IDataObject dataObject = item as IDataObject;
            if (dataObject == null)
                return false;
            return this.Contains(dataObject);
        }
        /// <summary>
        /// Copies the elements of the ICollection to an Array, starting at a particular Array index.
        /// </summary>
        void ICollection<IAnlTexte>.CopyTo(IAnlTexte[] array, int arrayIndex)
        {
            var dataObjects = new IDataObject[array.Length - arrayIndex];
            this.CopyTo(dataObjects, 0);
            Array.Copy(dataObjects, 0, (Array)array, arrayIndex, base.Count);
        }
        /// <summary>
        /// Gets the number of elements contained in the ICollection.
        /// </summary>
        int ICollection<IAnlTexte>.Count
        {
            get { return base.Count; }
        }
        /// <summary>
        /// Gets a value indicating whether the ICollection is read-only.
        /// </summary>
        bool ICollection<IAnlTexte>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }
        /// <summary>
        /// Removes the first occurrence of a specific object from the ICollection.
        /// </summary>
        bool ICollection<IAnlTexte>.Remove(IAnlTexte item)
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
        IEnumerator<IAnlTexte> IEnumerable<IAnlTexte>.GetEnumerator()
        {
            for (int i = 0; i < base.Count; i++)
            {
                yield return base[i];
            }
        }
        
        #endregion
    }
}
