namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.Data;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Collections.Generic;
	using Torderel.Irw.Kernel;
	using Torderel.Framework.Data.Daly.DataObjects;

	/// <summary>Smart List for Classes of Type <see cref="AnlInventarView" />.</summary>
	[Serializable]
	[DBInfo(Alias="AnlInventarView")]
	[GeneratedCode("Cockpit", "")]
	[IrwTypeCatalogEntry(typeof(AnlInventarViewSmartList))]
	public sealed class AnlInventarViewSmartList : SmartDataObjectList<AnlInventarViewSmart>, IAnlInventarViewList
	{

		/// <summary>Create Instance of Class <see cref="AnlInventarViewSmartList"/>.</summary>
		public AnlInventarViewSmartList() : base("AnlInventarView", Enum.GetNames(typeof(AnlInventarViewConstants.PropertiesEnum)).Length) {}

		/// <summary>Create new AnlInventarView</summary>
		/// <returns>The new created AnlInventarView</returns>
		public IAnlInventarView NewAnlInventarView()
		{
			return (IAnlInventarView)new AnlInventarViewSmart();
		}

		/// <summary>Create new AnlInventarView</summary>
		/// <returns>The new created AnlInventarView</returns>
		public override IBaseObject NewRow()
		{
			return this.NewAnlInventarView();
		}

		/// <summary>Clone AnlInventarViewSmartList>
		/// <returns>IAnlInventarViewList</returns>
		public IAnlInventarViewList Clone()
		{
			return (IAnlInventarViewList)new AnlInventarViewSmartList();
		}

		/// <summary>Copy AnlInventarViewSmartList>
		/// <returns>IAnlInventarViewList</returns>
		public IAnlInventarViewList Copy()
		{
			AnlInventarViewSmartList list = new AnlInventarViewSmartList();
			for(int i = 0,n = base.Count; i < n; ++i)
			{
				IAnlInventarView toBeCopied = base[i];
				IAnlInventarView target = (IAnlInventarView)toBeCopied.Copy();
				list.Add((IBaseObject)target);
			}
			return (IAnlInventarViewList)list;
		}

		/// <summary>Performs Comparison with another Instance of Type AnlInventarViewList</summary>
		/// <param name="obj">the Instance to test for equality</param>
		/// <returns>true if the two classes are equal</returns>
		public bool Equals(IAnlInventarViewList obj)
		{
			if((object)obj == (object)this)
			{
				return true;
			}
			return false;
		}

		/// <summary>Fills Instance of Type AnlInventarViewList with AnlInventarView from another Instance</summary>
		/// <param name="list">the source list</param>
		/// <returns>the number of AnlInventarView added</returns>
		public int FillListFromList(IAnlInventarViewList list)
		{
			int new_count=((IExtendedMappedDataObjectList<IAnlInventarView>)list).Count;
			for(int i=0;i<new_count;i++)
			{
				IAnlInventarView item=((IExtendedMappedDataObjectList<IAnlInventarView>)list)[i];
				AnlInventarViewSmart outItem = new AnlInventarViewSmart();
				AnlInventarViewSmart.Copy((IAnlInventarView)outItem, item);
				base.Add(outItem);
			}
			return new_count;
		}

		/// <summary>Removes the element at specified index.</summary>
		/// <param name="index">index</param>
		void IExtendedMappedDataObjectList<IAnlInventarView>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		/// <summary>Gets or sets the item at the specified index.</summary>
		/// <returns>The AnlInventarView at the specified index.</returns>
		IAnlInventarView IExtendedMappedDataObjectList<IAnlInventarView>.this[int index]
		{
			get
			{
				return (IAnlInventarView)base[index];
			}
			set
			{
				base[index] = (AnlInventarViewSmart)value;
			}
		}

		/// <summary>Clears this instance.</summary>
		void IExtendedMappedDataObjectList<IAnlInventarView>.Clear()
		{
			base.Clear();
		}

		/// <summary>Gets the number of AnlInventarView contained in IExtendedMappedDataObjectList.</summary>
		/// <returns>The number of items contained in the IExtendedMappedDataObjectList.</returns>
		int IExtendedMappedDataObjectList<IAnlInventarView>.Count
		{
			get
			{
				return base.Count;
			}
		}

		/// <summary>Gets a value indicating whether this instance is read only.</summary>
		/// <value>
		/// 	<c>true</c> if this instance is read only; otherwise, <c>false</c>.
		/// </value>
		bool IExtendedMappedDataObjectList<IAnlInventarView>.IsReadOnly
		{
			get
			{
				return this.IsReadOnly;
			}
		}

		/// <summary>Determines the index of a specific item in the IExtendedMappedDataObjectList.</summary>
		/// <param name="item">The object to locate in the IExtendedMappedDataObjectList.</param>
		/// <returns>The index of item if found in the list; otherwise, -1.</returns>
		int IList<IAnlInventarView>.IndexOf(IAnlInventarView item)
		{
			AnlInventarViewSmart objectAsSameType = (item as AnlInventarViewSmart);
			if(objectAsSameType == null)
			{
				return -1;
			}
			return base.IndexOf(objectAsSameType);
		}

		/// <summary>Inserts an item to the IExtendedMappedDataObjectList at the specified index.</summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The object to insert into the IExtendedMappedDataObjectList.</param>
		void IList<IAnlInventarView>.Insert(int index, IAnlInventarView item)
		{
			AnlInventarViewSmart objectAsSameType = (item as AnlInventarViewSmart);
			if(objectAsSameType == null)
			{
				return;
			}
			base.Insert(index, objectAsSameType);
		}

		/// <summary>Removes the IExtendedMappedDataObjectList item at the specified index.</summary>
		/// <param name="index">The zero-based index of the item to remove.</param>
		void IList<IAnlInventarView>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		/// <summary>Gets or sets the element at the specified index.</summary>
		/// <returns>The element at the specified index.</returns>
		IAnlInventarView IList<IAnlInventarView>.this[int index]
		{
			get
			{
				return (IAnlInventarView)base[index];
			}
			set
			{
				base[index] = (AnlInventarViewSmart)value;
			}
		}

		/// <summary>Adds the specified object to the end of the IExtendedMappedDataObjectList.</summary>
		/// <param name="item">The object to add to the IExtendedMappedDataObjectList.</param>
		void ICollection<IAnlInventarView>.Add(IAnlInventarView item)
		{
			base.Add((IBaseObject)item);
		}

		/// <summary>Clears this instance.</summary>
		void ICollection<IAnlInventarView>.Clear()
		{
			base.Clear();
		}

		/// <summary>Determines whether the IExtendedMappedDataObjectList contains a specific value.</summary>
		/// <param name="item">The object to locate in the IExtendedMappedDataObjectList.</param>
		/// <returns>true if item is found in the IExtendedMappedDataObjectList; otherwise, false.</returns>
		bool ICollection<IAnlInventarView>.Contains(IAnlInventarView item)
		{
			AnlInventarViewSmart objectAsSameType = (item as AnlInventarViewSmart);
			if(objectAsSameType == null)
			{
				return false;
			}
			return base.Contains(objectAsSameType);
		}

		/// <summary>Copies to.</summary>
		/// <param name="array">The array.</param>
		/// <param name="arrayIndex">Index of the array.</param>
		void ICollection<IAnlInventarView>.CopyTo(IAnlInventarView[] array, int arrayIndex)
		{
			AnlInventarViewSmart[] arrAsSameArray = new AnlInventarViewSmart[base.Count];
			base.CopyTo(arrAsSameArray, 0);
			Array.Copy(arrAsSameArray, 0, array, arrayIndex, arrAsSameArray.Length);
		}

		/// <summary>Gets the number of elements contained in the IExtendedMappedDataObjectList.</summary>
		/// <returns>The number of elements contained in the IExtendedMappedDataObjectList.</returns>
		int ICollection<IAnlInventarView>.Count
		{
			get
			{
				return base.Count;
			}
		}

		/// <summary>Gets a value indicating whether the IExtendedMappedDataObjectList is read only.</summary>
		/// <returns>true if the IExtendedMappedDataObjectList is read only; otherwise, false. </returns>
		bool ICollection<IAnlInventarView>.IsReadOnly
		{
			get
			{
				return this.IsReadOnly;
			}
		}

		/// <summary>Removes the first occurrence of a specific object from the IExtendedMappedDataObjectList.</summary>
		/// <param name="item">The object to remove from the IExtendedMappedDataObjectList.</param>
		/// <returns>
		/// true if item was successfully removed from the IExtendedMappedDataObjectList; otherwise, false. This method also returns false if item is not found in the IExtendedMappedDataObjectList. </returns>
		bool ICollection<IAnlInventarView>.Remove(IAnlInventarView item)
		{
			AnlInventarViewSmart objectAsSameType = (item as AnlInventarViewSmart);
			if(objectAsSameType == null)
			{
				return false;
			}
			int index = base.IndexOf(objectAsSameType);
			if(index > -1)
			{
				base.RemoveAt(index);
				return true;
			}
			return false;
		}

		/// <summary>Sorts this instance.</summary>
		/// <param name="sortFields">The sort fields.</param>
		public override void Sort(SortField[] sortFields)
		{
			
			IComparer<AnlInventarViewSmart> comparer = AnlInventarViewSmart.GetComparer<AnlInventarViewSmart>(sortFields);

			this.Sort(comparer);
		}

	
		/// <summary>Gets or sets the IDataObject at the specified index.</summary>
		/// <param name="index">The index.</param>
		/// <exception cref="InvalidOperationException">
		/// The methods getter and setter are not allowed to be invoked, since this is a strong typed DataObjectList.
		/// </exception>
		IDataObject IExtendedMappedDataObjectList.this[int index]
		{
			get
			{
				throw new InvalidOperationException();
			}
		}

		/// <summary>Fills mapped from data table.</summary>
		/// <param name="resultTable">
		/// Contains information about the records which can be used for the deserialisation.
		/// </param>
		void IExtendedMappedDataObjectList.FillMappedFromDataTable(DataTable resultTable)
		{
			base.FillMappedFromDataTable(resultTable);
		}
		
		/// <summary>Removes the specified item.</summary>
		/// <param name="item">The item.</param>
		void IExtendedMappedDataObjectList.Remove(IDataObject item)
		{
			base.Remove(item);
		}
		
		/// <summary>Adds the specified item.</summary>
		/// <param name="item">The IDataObject.</param>
		int IExtendedMappedDataObjectList.Add(IDataObject item)
		{
			return base.Add(item);
		}
		
		/// <summary>Gets or sets the data container.</summary>
		/// <value>The data container.</value>
		DataTable IExtendedMappedDataObjectList.DataContainer
		{
			get
			{
				return base.DataContainer;
			}
			set
			{
				base.DataContainer = value;
			}
		}

		/// <summary>Gets item enumerator</summary>
		/// <returns>Item enumerator</returns>
		IEnumerator<IAnlInventarView> IEnumerable<IAnlInventarView>.GetEnumerator()
		{
			for(int i = 0; i < this.Count; i++)
			{
				yield return (IAnlInventarView)this[i];
			}
		}
	}

}
