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

    #region IAnlKontoTexteKanList

    /// <summary>
    /// List of IAnlKontoTexteKan
    /// </summary>
    [IrwTypeCatalogEntry(typeof(IAnlKontoTexteKanList))]
    [GeneratedCode("Cockpit", "")]
    public sealed class AnlKontoTexteKanList :
        ExtendedMappedDataObjectList<AnlKontoTexteKan>, IAnlKontoTexteKanList, IExtendedMappedDataObjectList<IAnlKontoTexteKan>
	{
        #region Construction
        
        //--------------------------------------------------
        /// <summary>
        /// Public constructor
        /// </summary>
        public AnlKontoTexteKanList() : 
            base("AnlKontoTexteKan", true) 
		{
         }

        //--------------------------------------------------
        /// <summary>
        /// Private constructor (for cloning)
        /// </summary>
        private AnlKontoTexteKanList(DataTable data) : 
            base("AnlKontoTexteKan", data) 
		{
		}
		
        //--------------------------------------------------
        /// <summary>
        /// Creates a new object in the list
        /// </summary>
        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlKontoTexteKan(false);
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
            return AnlKontoTexteKan.Create(dataContainer, typeName);
        }
		
		#endregion Construktion

		#region Interface members

        #region IExtendedMappedDataObjectList<IAnlKontoTexteKan>

        void IExtendedMappedDataObjectList<IAnlKontoTexteKan>.RemoveAt(int index)
        { base.RemoveAt(index); }

        IAnlKontoTexteKan IExtendedMappedDataObjectList<IAnlKontoTexteKan>.this[int index]
        { 
            get{ return base[index]; } 
            set{ base[index] = (AnlKontoTexteKan)value; }
        }

        void IExtendedMappedDataObjectList<IAnlKontoTexteKan>.Clear()
        { base.Clear(); }

        int IExtendedMappedDataObjectList<IAnlKontoTexteKan>.Count
        { get{ return base.Count; } }

        bool IExtendedMappedDataObjectList<IAnlKontoTexteKan>.IsReadOnly
        { get { return base.IsReadOnly; } }

        #endregion IExtendedMappedDataObjectList<IAnlKontoTexteKan>

		//-----------------------------------------
		///
		/// <summary>
		/// see <see cref="IAnlKontoTexteKanList" />
		/// </summary>
		IAnlKontoTexteKan IAnlKontoTexteKanList.NewAnlKontoTexteKan()
		{
		    return base.NewObject();
		}

		//-----------------------------------------
		/// 
		/// <summary>
		/// see <see cref="IAnlKontoTexteKanList" />
		/// </summary>
		IAnlKontoTexteKanList IAnlKontoTexteKanList.Clone()
		{
			 return (IAnlKontoTexteKanList)Clone();
		}

		//-----------------------------------------
		/// 
		/// <summary>
		/// see <see cref="IAnlKontoTexteKanList" />
		/// </summary>
		IAnlKontoTexteKanList IAnlKontoTexteKanList.Copy()
		{
			 return (IAnlKontoTexteKanList)Copy();
		}
        
        //--------------------------------------------------
        /// 
        /// <summary>
        /// Compares this instance to another instance of the same type
        /// </summary>
        /// <param name="obj">Instance to compare</param>
        /// <returns>true if both instances are equal</returns>
        bool IAnlKontoTexteKanList.Equals(IAnlKontoTexteKanList obj)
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
		public override object Clone()
		{
			AnlKontoTexteKanList returnObj = new AnlKontoTexteKanList(CloneContainer());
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
            AnlKontoTexteKanList returnObj = new AnlKontoTexteKanList(CloneContainer());

            returnObj.CopyAllProperties(this, true);
            returnObj.CopyAllDataProperties(this);

            return returnObj;
        }

		#endregion IDataObject implementation

        #region IList<IDataObject> implementation
	
		int IList<IAnlKontoTexteKan>.IndexOf(IAnlKontoTexteKan item)
		{
			return IndexOf((IDataObject)(item));
		}

		void IList<IAnlKontoTexteKan>.Insert(int index, IAnlKontoTexteKan item)
		{
			Insert(index, (IDataObject)(item));
		}

		void IList<IAnlKontoTexteKan>.RemoveAt(int index)
		{
			RemoveAt(index);
		}

		IAnlKontoTexteKan IList<IAnlKontoTexteKan>.this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
				this[index] = (AnlKontoTexteKan)value;
			}
		}
		
		#endregion IList<IDataObject> implementation
	
		#region ICollection<IDataObject> implementation
	
		void ICollection<IAnlKontoTexteKan>.Add(IAnlKontoTexteKan item)
		{
			Add((AnlKontoTexteKan)item);
		}

		void ICollection<IAnlKontoTexteKan>.Clear()
		{
			Clear();
		}

		bool ICollection<IAnlKontoTexteKan>.Contains(IAnlKontoTexteKan item)
		{
            IDataObject dataObject = item as IDataObject;
            if(dataObject == null)
                return false;

			return Contains(dataObject);
		}

		void ICollection<IAnlKontoTexteKan>.CopyTo(IAnlKontoTexteKan[] array, int arrayIndex)
		{
			IDataObject[] tempArray = new IDataObject[Count];

			CopyTo(tempArray, 0);
			Array.Copy(tempArray, 0, array, arrayIndex, tempArray.Length);
		}
	
		int ICollection<IAnlKontoTexteKan>.Count
		{
			get
			{
				return Count;
			}
		}
	
		bool ICollection<IAnlKontoTexteKan>.IsReadOnly
		{
			get
			{
				return IsReadOnly;
			}
		}
	
		bool ICollection<IAnlKontoTexteKan>.Remove(IAnlKontoTexteKan item)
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

        #region IEnumerable<IAnlKontoTexteKan> implementation

        IEnumerator<IAnlKontoTexteKan> IEnumerable<IAnlKontoTexteKan>.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
            yield break;
        }

        #endregion IEnumerable<IAnlKontoTexteKan> implementation
	}

    #endregion IAnlKontoTexteKanList

	#endregion Interface
}
#pragma warning restore 1591
