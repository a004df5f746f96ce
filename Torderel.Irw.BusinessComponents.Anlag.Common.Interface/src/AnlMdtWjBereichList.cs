using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Data.Daly.DataObjects;

using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// TYPEDLIST_ANLMDTWJBEREICH
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode( "Cockpit", "")]
	[IrwTypeCatalogEntry(typeof(IAnlMdtWjBereichList))]
	public sealed class AnlMdtWjBereichList : ExtendedMappedDataObjectList<AnlMdtWjBereich>, IAnlMdtWjBereichList
	{
		#region Ctors

		/// <summary>
		/// Parameterless constructor to create a new extended list
		/// </summary>
		public AnlMdtWjBereichList()
			: base("AnlMdtWjBereich", true)
		{
		}

		#endregion

		#region Ctors

		/// <summary>
		/// Constructor for a list of business objects without schema
		/// </summary>
		/// <param name="data">Data table containing data for all properties within the data list</param>
		private AnlMdtWjBereichList(DataTable data)
			: base("AnlMdtWjBereich", data)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Creates an untyped data object which may be a derived class of the corresponding data object which implements this typed interface
		/// </summary>
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlMdtWjBereich(false);
		}

		/// <summary>
		/// Creates an untyped data object which may be a derived class of the corresponding data object which implements this typed interface
		/// </summary>
		/// <param name="dataContainer">Schema for data</param>
		/// <param name="typeName">Name of object type</param>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlMdtWjBereich.Create(dataContainer, typeName);
		}

		#endregion

		#region IExtendedMappedDataObjectList<IAnlMdtWjBereich>

		/// <summary>
		/// Removes an element at the specified index
		/// </summary>
		/// <param name="index">The zero-based index of the element to remove</param>
		/// <exception cref="IndexOutOfRangeException">if index is out of bounds</exception>
		void IExtendedMappedDataObjectList<IAnlMdtWjBereich>.RemoveAt(int index)
		{
			RemoveAt(index);
		}

		/// <summary>
		/// Gets or sets the element at the specified index
		/// </summary>
		/// <param name="index">The zero-based index of the element to get or set</param>
		IAnlMdtWjBereich IExtendedMappedDataObjectList<IAnlMdtWjBereich>.this[int index]
		{
			get { return (IAnlMdtWjBereich)this[index]; }
			set { this[index] = (AnlMdtWjBereich)value; }
		}

		/// <summary>
		/// Removes all elements from the collection
		/// </summary>
		void IExtendedMappedDataObjectList<IAnlMdtWjBereich>.Clear()
		{
			Clear();
		}

		/// <summary>
		/// Gets the number of elements actually contained in the collection
		/// </summary>
		int IExtendedMappedDataObjectList<IAnlMdtWjBereich>.Count
		{
			get { return Count; }
		}

		/// <summary>
		/// Gets a value indicating whether the collection is read-only
		/// </summary>
		bool IExtendedMappedDataObjectList<IAnlMdtWjBereich>.IsReadOnly
		{
			get { return IsReadOnly; }
		}

		IAnlMdtWjBereich IAnlMdtWjBereichList.NewAnlMdtWjBereich()
		{
			return (IAnlMdtWjBereich)NewObject();
		}

		IAnlMdtWjBereichList IAnlMdtWjBereichList.Clone()
		{
			return (IAnlMdtWjBereichList)this.Clone();
		}

		IAnlMdtWjBereichList IAnlMdtWjBereichList.Copy()
		{
			return (IAnlMdtWjBereichList)this.Copy();
		}

		bool IAnlMdtWjBereichList.Equals(IAnlMdtWjBereichList obj)
		{
			return this.Equals(obj);
		}

		/// <summary>
		/// Creates an exact clone by accessing all properties (implements ICloneable)
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			AnlMdtWjBereichList copy = new AnlMdtWjBereichList(CloneContainer());
			copy.CopyAllProperties(this, false);
			return copy;
		}

		/// <summary>
		/// Creates an abstract copy with all properties and the original values (including unused)
		/// </summary>
		public override IDataObjectCollection Copy()
		{
			AnlMdtWjBereichList copy = new AnlMdtWjBereichList(CloneContainer());
			copy.CopyAllProperties(this, true);
			copy.CopyAllDataProperties(this);
			return copy;
		}

		int IList<IAnlMdtWjBereich>.IndexOf(IAnlMdtWjBereich item)
		{
			return IndexOf((IDataObject)item);
		}

		void IList<IAnlMdtWjBereich>.Insert(int index, IAnlMdtWjBereich item)
		{
			Insert(index, (IDataObject)item);
		}

		void IList<IAnlMdtWjBereich>.RemoveAt(int index)
		{
			RemoveAt(index);
		}

		IAnlMdtWjBereich IList<IAnlMdtWjBereich>.this[int index]
		{
			get { return (IAnlMdtWjBereich)this[index]; }
			set { this[index] = (AnlMdtWjBereich)value; }
		}

		void ICollection<IAnlMdtWjBereich>.Add(IAnlMdtWjBereich item)
		{
			Add((AnlMdtWjBereich)item);
		}

		void ICollection<IAnlMdtWjBereich>.Clear()
		{
			Clear();
		}

		bool ICollection<IAnlMdtWjBereich>.Contains(IAnlMdtWjBereich item)
		{
			IDataObject dataObj = item as IDataObject;
			if (dataObj == null)
			{
				return false;
			}
			return this.Contains(dataObj);
		}

		void ICollection<IAnlMdtWjBereich>.CopyTo(IAnlMdtWjBereich[] array, int arrayIndex)
		{
			IDataObject[] tmp = new IDataObject[array.Length - arrayIndex];
			this.CopyTo(tmp, 0);
			Array.Copy(tmp, 0, array, arrayIndex, Count);
		}

		int ICollection<IAnlMdtWjBereich>.Count
		{
			get { return Count; }
		}

		bool ICollection<IAnlMdtWjBereich>.IsReadOnly
		{
			get { return IsReadOnly; }
		}

		bool ICollection<IAnlMdtWjBereich>.Remove(IAnlMdtWjBereich item)
		{
			IDataObject dataObj = item as IDataObject;
			if (dataObj == null)
			{
				return false;
			}
			int index = this.IndexOf(dataObj);
			if (index > -1)
			{
				RemoveAt(index);
				return true;
			}
			return false;
		}

		IEnumerator<IAnlMdtWjBereich> IEnumerable<IAnlMdtWjBereich>.GetEnumerator()
		{
			for (int i = 0; i < this.Count; i++)
			{
				yield return this[i];
			}
		}

		#endregion
	}
}
