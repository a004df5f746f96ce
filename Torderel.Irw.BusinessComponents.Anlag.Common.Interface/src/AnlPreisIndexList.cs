using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;


using Torderel.Framework.Data.Daly.DataObjects;

using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// This class represents a list for <see cref="AnlPreisIndex" /> 
    /// objects within an business object.
    /// </summary>
    [IrwTypeCatalogEntryAttribute(typeof(IAnlPreisIndexList))]
    [GeneratedCode("Cockpit", "")]
    public sealed class AnlPreisIndexList : ExtendedMappedDataObjectList<AnlPreisIndex>, IAnlPreisIndexList, IExtendedMappedDataObjectList<IAnlPreisIndex>, IList<IAnlPreisIndex>
    {
        #region Contructors and Object Creators
		/// <summary>
		/// Standard-construtor of AnlPreisIndex which creates empty dataobject-collection.
		/// </summary>
        public AnlPreisIndexList()
            : base("AnlPreisIndex", true)
        {
        }

        /// <summary>
        /// Constructor with external filled content
        /// </summary>
        /// <param name="data">The external filled data container
        /// with columns that fit to this class</param>
        private AnlPreisIndexList(DataTable data)
            : base("AnlPreisIndex", data)
        {
        }

        /// <summary>
        /// Creates a new typed AnlPreisIndex object, not yet
        /// assigned to this collection.
        /// </summary>
        /// <returns>The newly created object</returns>
        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlPreisIndex(false);
        }
        /// <summary>
        /// Creates a new typed AnlPreisIndex object, not yet
        /// assigned to this collection.
        /// </summary>
        /// <param name="dataContainer">Data container the AnlPreisIndex class should use</param>
        /// <param name="typeName">Type name the data object should use internally</param>
        /// <returns>The newly created object</returns>
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, String typeName)
        {
            return AnlPreisIndex.Create(dataContainer, typeName);
        }


        #endregion constructors
        #region IExtendedMappedDataObjectList<IAnlPreisIndex> Members

        void IExtendedMappedDataObjectList<IAnlPreisIndex>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        IAnlPreisIndex IExtendedMappedDataObjectList<IAnlPreisIndex>.this[int index]
        {
            get { return (IAnlPreisIndex)this[index]; }
            set
            {
                this[index] = (AnlPreisIndex)value;
            }
        }

        void IExtendedMappedDataObjectList<IAnlPreisIndex>.Clear()
        {
            Clear();
        }

        Int32 IExtendedMappedDataObjectList<IAnlPreisIndex>.Count
        {
            get { return Count; }
        }

        bool IExtendedMappedDataObjectList<IAnlPreisIndex>.IsReadOnly
        {
            get { return IsReadOnly; }
        }

        #endregion

        #region IAnlPreisIndexList Members

        IAnlPreisIndex IAnlPreisIndexList.NewAnlPreisIndex()
        {
            return (IAnlPreisIndex)NewObject();
        }

        IAnlPreisIndexList IAnlPreisIndexList.Clone()
        {
            return (IAnlPreisIndexList)Clone();
        }

        IAnlPreisIndexList IAnlPreisIndexList.Copy()
        {
            return (IAnlPreisIndexList)Copy();
        }

        bool IAnlPreisIndexList.Equals(IAnlPreisIndexList obj)
        {
            return Equals(obj);
        }


        #endregion

        #region  Standard Table Methods

        /// <summary>
        /// Copying additionally can be done here
        ///     <see cref="AnlPreisIndexList.Clone()"/> and
        ///     <see cref="AnlPreisIndexList.Copy()"/> inside AnlPreisIndexList.cs
        /// </summary>
        /// <returns>The cloned <see cref="IAnlPreisIndexList"/></returns>
        public override Object Clone()
        {
            AnlPreisIndexList data = new AnlPreisIndexList(CloneContainer());
            data.CopyAllProperties(this, false);
            return data;
        }

        /// <summary>
        /// Creates a shallow copy of this AnlPreisIndexList object.
        /// </summary>
        public override IDataObjectCollection Copy()
        {
            AnlPreisIndexList data = new AnlPreisIndexList(CloneContainer());
            data.CopyAllProperties(this, true);
            data.CopyAllDataProperties(this);
            return data;
        }

        #endregion
        #region IList<IAnlPreisIndex> Members

        int System.Collections.Generic.IList<IAnlPreisIndex>.IndexOf(IAnlPreisIndex item)
        {
            return IndexOf((IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlPreisIndex>.Insert(int index, IAnlPreisIndex item)
        {
            Insert(index, (IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlPreisIndex>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        IAnlPreisIndex System.Collections.Generic.IList<IAnlPreisIndex>.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (AnlPreisIndex)value;
            }
        }
        #endregion


        #region ICollection<IAnlPreisIndex> Members

        void System.Collections.Generic.ICollection<IAnlPreisIndex>.Add(IAnlPreisIndex item)
        {
            Add((AnlPreisIndex)item);
        }

        void System.Collections.Generic.ICollection<IAnlPreisIndex>.Clear()
        {
            Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlPreisIndex>.Contains(IAnlPreisIndex item)
        {
            IDataObject data = item as IDataObject;
            if (data == null)
            {
                return false;
            }
            else
            {
                return Contains(data);
            }
        }

        void System.Collections.Generic.ICollection<IAnlPreisIndex>.CopyTo(IAnlPreisIndex[] array, int arrayIndex)
        {
            IDataObject[] dataObjectArray = new IDataObject[array.Length-arrayIndex];
            CopyTo(dataObjectArray, 0);
            Array.Copy(dataObjectArray, 0, array, arrayIndex, Count);
        }

        int System.Collections.Generic.ICollection<IAnlPreisIndex>.Count
        {
            get { return Count; }
        }

        bool System.Collections.Generic.ICollection<IAnlPreisIndex>.IsReadOnly
        {
            get { return IsReadOnly; }
        }

        bool System.Collections.Generic.ICollection<IAnlPreisIndex>.Remove(IAnlPreisIndex item)
        {
            IDataObject data = item as IDataObject;
            if (data == null)
            {
                return false;
            }
            else
            {
                int index = IndexOf(data);
                if (index > -1)
                {
                    RemoveAt(index);
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion

        #region ICollection<IAnlPreisIndex> and IEnumerable Members


        System.Collections.Generic.IEnumerator<IAnlPreisIndex> System.Collections.Generic.IEnumerable<IAnlPreisIndex>.GetEnumerator()
        {
            for (int i = 0; i < this.Count; ++i)
            {
                yield return (IAnlPreisIndex)this[i];
            }
        }

        #endregion
    }
}
