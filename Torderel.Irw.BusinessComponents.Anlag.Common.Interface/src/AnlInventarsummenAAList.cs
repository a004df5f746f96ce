/*
 * Keeps a list of AnlInventarsummenAA records on top of ExtendedMappedDataObjectList, bound to the
 * type name AnlInventarsummenAA. The base gets new records from the two CreateTypedDataObject
 * overrides, which reuse the record's non-scratch constructor and its Create factory. The explicit
 * interface members adapt the generic list, collection and enumerable contracts over
 * IAnlInventarsummenAA to the base's IDataObject-based members, casting on the way in. The indexer
 * setters and Add cast to the concrete class and throw for other implementations, while Contains
 * and Remove use a soft cast and return false. Clone and Copy rebuild the list around
 * CloneContainer through the private DataTable constructor.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;

#endregion // Using Directives

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region Using Directives

    using System.Data;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;

    #endregion // Using Directives
    /// <summary>
    /// This class represents a collection of AnlInventarsummenAA
    /// </summary>
    [IrwTypeCatalogEntry(typeof(IAnlInventarsummenAAList)),
        GeneratedCode("Cockpit","")]
    public sealed class AnlInventarsummenAAList: ExtendedMappedDataObjectList<AnlInventarsummenAA>, IAnlInventarsummenAAList
    {
        /// <summary>
        /// Creates a new instance of type AnlInventarsummenAAList.
        /// </summary>
        public AnlInventarsummenAAList()
            : base("AnlInventarsummenAA", true)
        {
        }
        /// <summary>
        /// Creates a new instance of type AnlInventarsummenAAList and initializes it with the given DataTable.
        /// </summary>
        /// <param name="data">The DataTable holding the actual data</param>
        private AnlInventarsummenAAList(DataTable data)
            : base("AnlInventarsummenAA", data)
        {
        }

        /// <summary>
        /// Creates a new typed DataObject
        /// </summary>
        /// <returns>Returns a AnlInventarsummenAA as IDataObject</returns>
        protected override IDataObject CreateTypedDataObject()
        {
            // Passing false skips the template object, so the returned record has no container or
            // type name of its own yet.
            return new AnlInventarsummenAA(false);
        }

        /// <summary>
        /// Creates a new typed DataObject based on the given container and name
        /// </summary>
        /// <param name="dataContainer">the container to use to create the object</param>
        /// <param name="typeName">the name of the type</param>
        /// <returns>Returns a AnlInventarsummenAA as IDataObject</returns>
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            // Goes through the same factory that carries the DataObjectCreator attribute, so the
            // row and type name are assigned exactly as they are there.
            return AnlInventarsummenAA.Create(dataContainer, typeName);
        }


        #region IList<IAnlInventarsummenAA> Members

        void IExtendedMappedDataObjectList<IAnlInventarsummenAA>.RemoveAt(int index)
        {
            RemoveAt(index);
        }


        IAnlInventarsummenAA IExtendedMappedDataObjectList<IAnlInventarsummenAA>.this[int index]
        {
            get { return this[index]; }
            // The setter casts to the concrete class, so assigning any other IAnlInventarsummenAA
            // implementation throws InvalidCastException, while a null value passes the cast.
            set { this[index] = (AnlInventarsummenAA) value; }
        }
        #endregion

        #region ICollection<IAnlInventarsummenAA> Members

        void IExtendedMappedDataObjectList<IAnlInventarsummenAA>.Clear()
        {
            Clear();
        }

        int IExtendedMappedDataObjectList<IAnlInventarsummenAA>.Count
        {
            get { return Count; }
        }

        bool IExtendedMappedDataObjectList<IAnlInventarsummenAA>.IsReadOnly
        {
            get { return IsReadOnly; }
        }

        #endregion

        #region Methods 

        #region IAnlInventarsummenAAList Members

        IAnlInventarsummenAA IAnlInventarsummenAAList.NewAnlInventarsummenAA()
        {
            return NewObject();
        }

        IAnlInventarsummenAAList IAnlInventarsummenAAList.Clone()
        {
            return (IAnlInventarsummenAAList)Clone();
        }
        IAnlInventarsummenAAList IAnlInventarsummenAAList.Copy()
        {
            return (IAnlInventarsummenAAList)Copy();
        }
        bool IAnlInventarsummenAAList.Equals(IAnlInventarsummenAAList obj)
        {
            return Equals(obj);
        }

        #endregion

        /// <summary>
        /// Creates a copy of this AnlInventarsummenAAList
        /// </summary>
        /// <returns>Returns a Copy of the type AnlInventarsummenAAList as IDataObjectCollection</returns>
        public override Object Clone()
        {
            // Both Clone and Copy start from the container returned by CloneContainer. Clone
            // passes false to CopyAllProperties, whereas Copy passes true and also copies the data
            // properties.
            AnlInventarsummenAAList clonedList = new AnlInventarsummenAAList(CloneContainer());
            clonedList.CopyAllProperties(this, false);
            return clonedList;
        }

        /// <summary>
        /// Creates a copy of this AnlInventarsummenAAList including all DataProperies
        /// </summary>
        /// <returns>Returns a Copy of the type AnlInventarsummenAAList including all DataProperties as IDataObjectCollection</returns>
        public override IDataObjectCollection Copy()
        {
            AnlInventarsummenAAList copiedList = new AnlInventarsummenAAList(CloneContainer());
            copiedList.CopyAllProperties(this, true);
            copiedList.CopyAllDataProperties(this);
            return copiedList;
        }

        #region IList<IAnlInventarsummenAA> Members

        int IList<IAnlInventarsummenAA>.IndexOf(IAnlInventarsummenAA item)
        {
            // Unlike Contains and Remove, IndexOf and Insert use a hard cast, so an item that is
            // not an IDataObject throws here instead of giving a result.
            return IndexOf((IDataObject)item);
        }

        void IList<IAnlInventarsummenAA>.Insert(int index, IAnlInventarsummenAA item)
        {
            Insert(index, (IDataObject)item);
        }

        void IList<IAnlInventarsummenAA>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        IAnlInventarsummenAA IList<IAnlInventarsummenAA>.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (AnlInventarsummenAA) value; }
        }

        #endregion

        #region ICollection<IAnlInventarsummenAA> Members

        void ICollection<IAnlInventarsummenAA>.Add(IAnlInventarsummenAA item)
        {
            // Add casts to the concrete class, which is stricter than the IDataObject cast that
            // Insert uses.
            Add((AnlInventarsummenAA) item);
        }

        void ICollection<IAnlInventarsummenAA>.Clear()
        {
            Clear();
        }

        bool ICollection<IAnlInventarsummenAA>.Contains(IAnlInventarsummenAA item)
        {
            // The soft cast turns both a null item and an item that is not an IDataObject into a
            // false result without touching the list.
            IDataObject dataObject = item as IDataObject;
            if (dataObject == null)
            {
                return false;
            }

            return Contains(dataObject);
        }

        void ICollection<IAnlInventarsummenAA>.CopyTo(IAnlInventarsummenAA[] array, int arrayIndex)
        {
            // The base CopyTo fills an IDataObject buffer sized to the number of items in the
            // list. Array.Copy then moves the buffer into the typed array from arrayIndex onward,
            // casting each element.
            IDataObject[] temp = new IDataObject[Count];
            CopyTo(temp, 0);
            Array.Copy(temp, 0, array, arrayIndex, temp.Length);
        }

        int ICollection<IAnlInventarsummenAA>.Count
        {
            get { return Count; }
        }

        bool ICollection<IAnlInventarsummenAA>.IsReadOnly
        {
            get { return IsReadOnly; }
        }

        bool ICollection<IAnlInventarsummenAA>.Remove(IAnlInventarsummenAA item)
        {
            IDataObject dataObject = item as IDataObject;
            if (dataObject == null)
            {
                return false;
            }

            // Only the first matching position is removed. For example, with the item at positions
            // 1 and 3, IndexOf gives 1, slot 1 is removed and the later entry stays. A result of
            // -1 means not found and returns false.
            int index = IndexOf(dataObject);
            if (index > -1)
            {
                RemoveAt(index);
                return true;
            }

            return false;
        }

        #endregion

        #region IEnumerable<IAnlInventarsummenAA> Members

        IEnumerator<IAnlInventarsummenAA> IEnumerable<IAnlInventarsummenAA>.GetEnumerator()
        {
            // Count is read again on each pass and items are fetched by index. Removing an item
            // while enumerating shifts later items down, so one is passed over instead of the loop
            // failing.
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        #endregion
        #endregion // Methods
    }
}
