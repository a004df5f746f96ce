using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;

#pragma warning disable 1591
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region Interface

    #region IAnlKontoTexteAltList

    /// <summary>
    /// List of IAnlKontoTexteAlt
    /// </summary>
    [IrwTypeCatalogEntry(typeof(IAnlKontoTexteAltList))]
    [GeneratedCode("Cockpit", "")]
    public sealed class AnlKontoTexteAltList :
        ExtendedMappedDataObjectList<AnlKontoTexteAlt>, IAnlKontoTexteAltList, IExtendedMappedDataObjectList<IAnlKontoTexteAlt>
    {
        #region Construction

        //--------------------------------------------------
        /// <summary>
        /// Public constructor
        /// </summary>
        public AnlKontoTexteAltList() :
            base("AnlKontoTexteAlt", true)
        {
        }

        //--------------------------------------------------
        /// <summary>
        /// Private constructor (for cloning)
        /// </summary>
        private AnlKontoTexteAltList(DataTable data) :
            base("AnlKontoTexteAlt", data)
        {
        }

        //--------------------------------------------------
        /// <summary>
        /// Creates a new object in the list
        /// </summary>
        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlKontoTexteAlt(false);
        }

        //--------------------------------------------------
        /// <summary>
        /// Creates an object in the list
        /// </summary>
        /// <param name="dataContainer">Data container</param>
        /// <param name="typeName">Type of the data object</param>
        /// <returns>New list object</returns>
        protected override IDataObject CreateTypedDataObject(
            DataRow dataContainer,
            String typeName)
        {
            return AnlKontoTexteAlt.Create(dataContainer, typeName);
        }

        #endregion Construktion

        #region Interface members

        #region IExtendedMappedDataObjectList<IAnlKontoTexteAlt>

        void IExtendedMappedDataObjectList<IAnlKontoTexteAlt>.RemoveAt(int index)
        { base.RemoveAt(index); }

        IAnlKontoTexteAlt IExtendedMappedDataObjectList<IAnlKontoTexteAlt>.this[int index]
        {
            get { return base[index]; }
            set { base[index] = (AnlKontoTexteAlt)value; }
        }

        void IExtendedMappedDataObjectList<IAnlKontoTexteAlt>.Clear()
        { base.Clear(); }

        int IExtendedMappedDataObjectList<IAnlKontoTexteAlt>.Count
        { get { return base.Count; } }

        bool IExtendedMappedDataObjectList<IAnlKontoTexteAlt>.IsReadOnly
        { get { return base.IsReadOnly; } }

        #endregion IExtendedMappedDataObjectList<IAnlKontoTexteAlt>

        //-----------------------------------------
        ///
        /// <summary>
        /// see <see cref="IAnlKontoTexteAltList" />
        /// </summary>
        IAnlKontoTexteAlt IAnlKontoTexteAltList.NewAnlKontoTexteAlt()
        {
            return base.NewObject();
        }

        //-----------------------------------------
        /// 
        /// <summary>
        /// see <see cref="IAnlKontoTexteAltList" />
        /// </summary>
        IAnlKontoTexteAltList IAnlKontoTexteAltList.Clone()
        {
            return (IAnlKontoTexteAltList)Clone();
        }

        //-----------------------------------------
        /// 
        /// <summary>
        /// see <see cref="IAnlKontoTexteAltList" />
        /// </summary>
        IAnlKontoTexteAltList IAnlKontoTexteAltList.Copy()
        {
            return (IAnlKontoTexteAltList)Copy();
        }
        
        //--------------------------------------------------
        /// 
        /// <summary>
        /// Compares this instance to another instance of the same type
        /// </summary>
        /// <param name="obj">Instance to compare</param>
        /// <returns>true if both instances are equal</returns>
        bool IAnlKontoTexteAltList.Equals(IAnlKontoTexteAltList obj)
        {
            return Equals(obj);
        }
 
        #endregion Interface members

        #region IDataObject implementation

        //--------------------------------------------------
        /// 
        /// <summary>
        /// Creates a copy of this instance
        /// </summary>
        /// <returns>New instance of the same kind</returns>
        public override Object Clone()
        {
            AnlKontoTexteAltList returnObj = new AnlKontoTexteAltList(CloneContainer());
            returnObj.CopyAllProperties(this, false);
            return returnObj;
        }
        
        //--------------------------------------------------
        /// 
        /// <summary>
        /// Creates a copy of this instance
        /// </summary>
        /// <returns>New instance of the same kind</returns>
        public override IDataObjectCollection Copy()
        {
            AnlKontoTexteAltList returnObj = new AnlKontoTexteAltList(CloneContainer());

            returnObj.CopyAllProperties(this, true);
            returnObj.CopyAllDataProperties(this);

            return returnObj;
        }

        #endregion IDataObject implementation

        #region IList<IDataObject> implementation

        int IList<IAnlKontoTexteAlt>.IndexOf(IAnlKontoTexteAlt item)
        {
            return IndexOf((IDataObject)(item));
        }

        void IList<IAnlKontoTexteAlt>.Insert(int index, IAnlKontoTexteAlt item)
        {
            Insert(index, (IDataObject)(item));
        }

        void IList<IAnlKontoTexteAlt>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        IAnlKontoTexteAlt IList<IAnlKontoTexteAlt>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                this[index] = (AnlKontoTexteAlt)value;
            }
        }

        #endregion IList<IDataObject> implementation

        #region ICollection<IDataObject> implementation

        void ICollection<IAnlKontoTexteAlt>.Add(IAnlKontoTexteAlt item)
        {
            Add((AnlKontoTexteAlt)item);
        }

        void ICollection<IAnlKontoTexteAlt>.Clear()
        {
            Clear();
        }

        bool ICollection<IAnlKontoTexteAlt>.Contains(IAnlKontoTexteAlt item)
        {
            IDataObject dataObject = item as IDataObject;
            if(dataObject == null)
                return false;

            return Contains(dataObject);
        }

        void ICollection<IAnlKontoTexteAlt>.CopyTo(IAnlKontoTexteAlt[] array, int arrayIndex)
        {
            IDataObject[] tempArray = new IDataObject[Count];

            CopyTo(tempArray, 0);
            Array.Copy(tempArray, 0, array, arrayIndex, tempArray.Length);
        }

        int ICollection<IAnlKontoTexteAlt>.Count
        {
            get
            {
                return Count;
            }
        }

        bool ICollection<IAnlKontoTexteAlt>.IsReadOnly
        {
            get
            {
                return IsReadOnly;
            }
        }

        bool ICollection<IAnlKontoTexteAlt>.Remove(IAnlKontoTexteAlt item)
        {
            IDataObject dataObject = item as IDataObject;
            if (dataObject == null)
                return false;

            Int32 index = IndexOf(dataObject);
            if (index > -1)
            {
                RemoveAt(index);
                return true;
            }

            return false;
        }

        #endregion ICollection<IDataObject> implementation

        #region IEnumerable<IAnlKontoTexteAlt> implementation

        IEnumerator<IAnlKontoTexteAlt> IEnumerable<IAnlKontoTexteAlt>.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
            yield break;
        }

        #endregion IEnumerable<IAnlKontoTexteAlt> implementation
    }

    #endregion IAnlKontoTexteAltList

    #endregion Interface
}
#pragma warning restore 1591
