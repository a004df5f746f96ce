using System;
using Torderel.Irw.Kernel;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Data.Daly;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{

	#region  AnlpAUSW_ZotErstellungTempSmartList class definition

	/// <summary>
	/// Description of class AnlpAUSW_ZotErstellungTempSmartList:  
	/// This list contains smart objects of type AnlpAUSW_ZotErstellungTemp
	/// For more details see code documentation of class AnlpAUSW_ZotErstellungTempSmart
	/// </summary>
	[Serializable]
	[IrwTypeCatalogEntry(typeof(AnlpAUSW_ZotErstellungTempSmartList))]
	[DBInfo(Alias = "AnlpAUSW_ZotErstellungTemp")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public sealed class AnlpAUSW_ZotErstellungTempSmartList : SmartDataObjectList<AnlpAUSW_ZotErstellungTempSmart>, IAnlpAUSW_ZotErstellungTempList
	{
		#region constructor	

		/// <summary>
		/// Creates an instance of AnlpAUSW_ZotErstellungTempSmartList
		/// </summary> 		
		public AnlpAUSW_ZotErstellungTempSmartList()
			: base("AnlpAUSW_ZotErstellungTemp", Enum.GetNames(typeof(AnlpAUSW_ZotErstellungTempConstants.PropertiesEnum)).Length)
		{
		}
		#endregion

		#region interface IAnlpAUSW_ZotErstellungTempList

		#region creation

		/// <summary>
		/// Creates a new instance of an IAnlpAUSW_ZotErstellungTempSmart
		/// </summary>
		/// <returns>A new instance of IAnlpAUSW_ZotErstellungTempSmart</returns> 
		public IAnlpAUSW_ZotErstellungTemp NewAnlpAUSW_ZotErstellungTemp()
		{
			return new AnlpAUSW_ZotErstellungTempSmart();
		}

		/// <summary>
		/// Creates a new instance of IBaseObject
		/// </summary>
		/// <returns>A new instance of IBaseObject</returns> 
		public override IBaseObject NewRow()
		{
			return NewAnlpAUSW_ZotErstellungTemp();
		}

		/// <summary>
		/// Creates a new, empty list of the same type
		/// </summary> 
		/// <returns>
		/// The new list
		/// </returns> 
		public IAnlpAUSW_ZotErstellungTempList Clone()
		{
			return new AnlpAUSW_ZotErstellungTempSmartList();
		}

		/// <summary>
		/// Copys all items of this list to a new list
		/// </summary>
		/// <returns>The new list</returns>
		public IAnlpAUSW_ZotErstellungTempList Copy()
		{
			AnlpAUSW_ZotErstellungTempSmartList retval = new AnlpAUSW_ZotErstellungTempSmartList();
			int count = this.Count;

			for (int i = 0; i < count; i++)
			{
				IAnlpAUSW_ZotErstellungTemp tmp = this[i];
				IAnlpAUSW_ZotErstellungTemp copy = tmp.Copy();
				retval.Add((IBaseObject)copy);
			}

			return retval;
		}

		#endregion

		#region comparison

		/// <summary>
		/// Checks IAnlpAUSW_ZotErstellungTempSmartList objects for equality. 
		/// </summary>
		/// <param name="obj">Object to compare with this object</param>
		/// <returns>Returns true if both objects are equal.</returns> 
		public bool Equals(IAnlpAUSW_ZotErstellungTempList obj)
		{
			if ((object)obj == (object)this)
			{
				return true;
			}
			return false;
		}

		#endregion

		/// <summary>
		/// Transports all data from the specified IAnlpAUSW_ZotErstellungTempList object to this object.
		/// </summary>
		/// <param name="list">IAnlpAUSW_ZotErstellungTempList object to copy the data from.</param>
		/// <returns>Number of copied rows</returns>
		public int FillListFromList(IAnlpAUSW_ZotErstellungTempList list)
		{
			int copiedCount = ((IExtendedMappedDataObjectList<IAnlpAUSW_ZotErstellungTemp>)list).Count;
			for (int i = 0; i < copiedCount; i++)
			{
				IAnlpAUSW_ZotErstellungTemp data = ((IExtendedMappedDataObjectList<IAnlpAUSW_ZotErstellungTemp>)list)[i];
				AnlpAUSW_ZotErstellungTempSmart newData = new AnlpAUSW_ZotErstellungTempSmart();
				AnlpAUSW_ZotErstellungTempSmart.Copy((IAnlpAUSW_ZotErstellungTemp)newData, data);
				Add(newData);
			}
			return copiedCount;
		}

		#region IExtendedMappedDataObjectList<IAnlpAUSW_ZotErstellungTemp> Member

		void IExtendedMappedDataObjectList<IAnlpAUSW_ZotErstellungTemp>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

		IAnlpAUSW_ZotErstellungTemp IExtendedMappedDataObjectList<IAnlpAUSW_ZotErstellungTemp>.this[int index]
		{
			get { return this[index]; }
			set { this[index] = (AnlpAUSW_ZotErstellungTempSmart)value; }
		}

		void IExtendedMappedDataObjectList<IAnlpAUSW_ZotErstellungTemp>.Clear()
		{
			this.Clear();
		}

		int IExtendedMappedDataObjectList<IAnlpAUSW_ZotErstellungTemp>.Count
		{
			get { return Count; }
		}

		bool IExtendedMappedDataObjectList<IAnlpAUSW_ZotErstellungTemp>.IsReadOnly
		{
			get { return IsReadOnly; }
		}

		#endregion

		#region IList<IAnlpAUSW_ZotErstellungTemp> Member

		int IList<IAnlpAUSW_ZotErstellungTemp>.IndexOf(IAnlpAUSW_ZotErstellungTemp item)
		{
			AnlpAUSW_ZotErstellungTempSmart data = item as AnlpAUSW_ZotErstellungTempSmart;
			if (data == null) return -1;
			return this.IndexOf(data);
		}

		void IList<IAnlpAUSW_ZotErstellungTemp>.Insert(int index, IAnlpAUSW_ZotErstellungTemp item)
		{
			AnlpAUSW_ZotErstellungTempSmart data = item as AnlpAUSW_ZotErstellungTempSmart;
			if (data == null) return;
			this.Insert(index, data);
		}

		void IList<IAnlpAUSW_ZotErstellungTemp>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

		IAnlpAUSW_ZotErstellungTemp IList<IAnlpAUSW_ZotErstellungTemp>.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (AnlpAUSW_ZotErstellungTempSmart)value;
			}
		}

		#endregion

		#region ICollection<IAnlpAUSW_ZotErstellungTemp> Member

		void ICollection<IAnlpAUSW_ZotErstellungTemp>.Add(IAnlpAUSW_ZotErstellungTemp item)
		{
			this.Add((IBaseObject)item);
		}

		void ICollection<IAnlpAUSW_ZotErstellungTemp>.Clear()
		{
			Clear();
		}

		bool ICollection<IAnlpAUSW_ZotErstellungTemp>.Contains(IAnlpAUSW_ZotErstellungTemp item)
		{
			AnlpAUSW_ZotErstellungTempSmart data = item as AnlpAUSW_ZotErstellungTempSmart;
			if (data == null) return false;
			return Contains(data);
		}

		void ICollection<IAnlpAUSW_ZotErstellungTemp>.CopyTo(IAnlpAUSW_ZotErstellungTemp[] array, int arrayIndex)
		{
			AnlpAUSW_ZotErstellungTempSmart[] copyArray = new AnlpAUSW_ZotErstellungTempSmart[Count];
			CopyTo(copyArray, 0);
			Array.Copy(copyArray, 0, array, arrayIndex, copyArray.Length);
		}

		int ICollection<IAnlpAUSW_ZotErstellungTemp>.Count
		{
			get { return Count; }
		}

		bool ICollection<IAnlpAUSW_ZotErstellungTemp>.IsReadOnly
		{
			get { return IsReadOnly; }
		}

		bool ICollection<IAnlpAUSW_ZotErstellungTemp>.Remove(IAnlpAUSW_ZotErstellungTemp item)
		{
			AnlpAUSW_ZotErstellungTempSmart data = item as AnlpAUSW_ZotErstellungTempSmart;
			if (data == null)
				return false;

			int index = this.IndexOf(data);
			if (index > -1)
			{
				this.RemoveAt(index);
				return true;
			}
			return false;
		}


		#endregion

		public override void Sort(SortField[] sortFields)
		{
			IComparer<AnlpAUSW_ZotErstellungTempSmart> comp = AnlpAUSW_ZotErstellungTempSmart.GetComparer<AnlpAUSW_ZotErstellungTempSmart>(sortFields);
			this.Sort(comp);
		}

		#region IExtendedMappedDataObjectList Member

		IDataObject IExtendedMappedDataObjectList.this[int index]
		{
			get { throw new InvalidOperationException(); }
		}

		void IExtendedMappedDataObjectList.FillMappedFromDataTable(System.Data.DataTable m)
		{
			this.FillMappedFromDataTable(m);
		}

		void IExtendedMappedDataObjectList.Remove(IDataObject m)
		{
			this.Remove(m);
		}

		int IExtendedMappedDataObjectList.Add(IDataObject m)
		{
			return this.Add(m);
		}

		DataTable IExtendedMappedDataObjectList.DataContainer
		{
			get
			{
				return this.DataContainer;
			}
			set
			{
				this.DataContainer = value;
			}
		}
		#endregion

		#region IEnumerable Member

		IEnumerator<IAnlpAUSW_ZotErstellungTemp> IEnumerable<IAnlpAUSW_ZotErstellungTemp>.GetEnumerator()
		{
			for (int i = 0; i < this.Count; i++)
			{
				yield return this[i];
			}
		}

		#endregion

		#endregion
	}

	#endregion
}
