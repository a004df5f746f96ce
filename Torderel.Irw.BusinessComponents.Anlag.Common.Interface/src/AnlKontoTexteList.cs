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

    #region IAnlKontoTexteList

    /// <summary>
    /// List of IAnlKontoTexte
    /// </summary>
    [IrwTypeCatalogEntry(typeof(IAnlKontoTexteList))]
    [GeneratedCode("Cockpit", "")]
    public sealed class AnlKontoTexteList :
        ExtendedMappedDataObjectList<AnlKontoTexte>, IAnlKontoTexteList, IExtendedMappedDataObjectList<IAnlKontoTexte>
    {
        #region Construction

        //--------------------------------------------------
        /// <summary>
        /// Public constructor
        /// </summary>
        public AnlKontoTexteList() :
            base("AnlKontoTexte", true)
        {
        }

        //--------------------------------------------------
        /// <summary>
        /// Private constructor (for cloning)
        /// </summary>
        private AnlKontoTexteList(DataTable data) :
            base("AnlKontoTexte", data)
        {
        }

        //--------------------------------------------------
        /// <summary>
        /// Creates a new object in the list
        /// </summary>
        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlKontoTexte(false);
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
            return AnlKontoTexte.Create(dataContainer, typeName);
        }

        #endregion Construktion

        #region Interface members

        #region IExtendedMappedDataObjectList<IAnlKontoTexte>

        void IExtendedMappedDataObjectList<IAnlKontoTexte>.RemoveAt(int index)
        { base.RemoveAt(index); }

        IAnlKontoTexte IExtendedMappedDataObjectList<IAnlKontoTexte>.this[int index]
        {
            get { return base[index]; }
            set { base[index] = (AnlKontoTexte)value; }
        }

        void IExtendedMappedDataObjectList<IAnlKontoTexte>.Clear()
        { base.Clear(); }

        int IExtendedMappedDataObjectList<IAnlKontoTexte>.Count
        { get { return base.Count; } }

        bool IExtendedMappedDataObjectList<IAnlKontoTexte>.IsReadOnly
        { get { return base.IsReadOnly; } }

        #endregion IExtendedMappedDataObjectList<IAnlKontoTexte>

        //-----------------------------------------
        ///
        /// <summary>
        /// see <see cref="IAnlKontoTexteList" />
        /// </summary>
        IAnlKontoTexte IAnlKontoTexteList.NewAnlKontoTexte()
        {
            return base.NewObject();
        }

        //-----------------------------------------
        /// 
        /// <summary>
        /// see <see cref="IAnlKontoTexteList" />
        /// </summary>
        IAnlKontoTexteList IAnlKontoTexteList.Clone()
        {
            return (IAnlKontoTexteList)Clone();
        }

        //-----------------------------------------
        /// 
        /// <summary>
        /// see <see cref="IAnlKontoTexteList" />
        /// </summary>
        IAnlKontoTexteList IAnlKontoTexteList.Copy()
        {
            return (IAnlKontoTexteList)Copy();
        }
        
        //--------------------------------------------------
        /// 
        /// <summary>
        /// Compares this instance to another instance of the same type
        /// </summary>
        /// <param name="obj">Instance to compare</param>
        /// <returns>true if both instances are equal</returns>
        bool IAnlKontoTexteList.Equals(IAnlKontoTexteList obj)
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
            AnlKontoTexteList returnObj = new AnlKontoTexteList(CloneContainer());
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
            AnlKontoTexteList returnObj = new AnlKontoTexteList(CloneContainer());

            returnObj.CopyAllProperties(this, true);
            returnObj.CopyAllDataProperties(this);

            return returnObj;
        }

        #endregion IDataObject implementation

        #region IList<IDataObject> implementation

        int IList<IAnlKontoTexte>.IndexOf(IAnlKontoTexte item)
        {
            return IndexOf((IDataObject)(item));
        }

        void IList<IAnlKontoTexte>.Insert(int index, IAnlKontoTexte item)
        {
            Insert(index, (IDataObject)(item));
        }

        void IList<IAnlKontoTexte>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        IAnlKontoTexte IList<IAnlKontoTexte>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                this[index] = (AnlKontoTexte)value;
            }
        }

        #endregion IList<IDataObject> implementation

        #region ICollection<IDataObject> implementation

        void ICollection<IAnlKontoTexte>.Add(IAnlKontoTexte item)
        {
            Add((AnlKontoTexte)item);
        }

        void ICollection<IAnlKontoTexte>.Clear()
        {
            Clear();
        }

        bool ICollection<IAnlKontoTexte>.Contains(IAnlKontoTexte item)
        {
            IDataObject dataObject = item as IDataObject;
            if(dataObject == null)
                return false;

            return Contains(dataObject);
        }

        void ICollection<IAnlKontoTexte>.CopyTo(IAnlKontoTexte[] array, int arrayIndex)
        {
            IDataObject[] tempArray = new IDataObject[Count];

            CopyTo(tempArray, 0);
            Array.Copy(tempArray, 0, array, arrayIndex, tempArray.Length);
        }

        int ICollection<IAnlKontoTexte>.Count
        {
            get
            {
                return Count;
            }
        }

        bool ICollection<IAnlKontoTexte>.IsReadOnly
        {
            get
            {
                return IsReadOnly;
            }
        }

        bool ICollection<IAnlKontoTexte>.Remove(IAnlKontoTexte item)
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

        #region IEnumerable<IAnlKontoTexte> implementation

        IEnumerator<IAnlKontoTexte> IEnumerable<IAnlKontoTexte>.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
            yield break;
        }

        #endregion IEnumerable<IAnlKontoTexte> implementation
    }

    #endregion IAnlKontoTexteList

    #endregion Interface
}
#pragma warning restore 1591
