namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.CodeDom.Compiler;
	using System.Data;
	using Torderel.Irw.Kernel;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.BusinessComponents.Common.Common.Interface;
	using System.Collections.Generic;
	
	[GeneratedCode("Cockpit", "")]
	[IrwTypeCatalogEntry(typeof(IAnlInventarViewList))]
	public sealed class AnlInventarViewList : ExtendedMappedDataObjectList<AnlInventarView>, IAnlInventarViewList, IList<IAnlInventarView>
	{
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AnlInventarViewList"/> class.		/// <br/><br/>
		/// 
		/// </summary>
		public AnlInventarViewList() : 
				base("AnlInventarView", true)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AnlInventarViewList"/> class.		/// <br/><br/>
		/// 
		/// </summary>
		AnlInventarViewList(DataTable data) : 
				base("AnlInventarView", data)
		{
		}
		
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlInventarView(false);
		}
		
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlInventarView.Create(dataContainer, typeName);
		}
		
		#region IExtendedMappedDataObjectList<IAnlInventarView> Members
		
		/// <summary>
		/// Removes IDataObject at the specified location
		/// </summary>
		void IExtendedMappedDataObjectList<IAnlInventarView>.RemoveAt(int index) 
		{
			base.RemoveAt(index);
		}
		
		/// <summary>
		/// Gets or sets this instance of AnlInventarViewList		/// 
		/// <value> The selected IAnlInventarView</value>
		/// </summary> 
		IAnlInventarView IExtendedMappedDataObjectList<IAnlInventarView>.this[int index] 
		{ 
			get 
			{ 
				return base[index];
			} 
			set 
			{ 
				base[index] = (AnlInventarView)value;
			} 
		} 
		
		/// <summary>
		/// Clears this instance
		/// </summary> 
		void IExtendedMappedDataObjectList<IAnlInventarView>.Clear() 
		{ 
			base.Clear();
		}
		
		/// <summary>
		/// Gets this instance of AnlInventarViewList
		/// Gets the count of
		/// 
		/// <value>The count</value>
		/// </summary> 
		int IExtendedMappedDataObjectList<IAnlInventarView>.Count 
		{ 
			get 
			{ 
				return base.Count;
			} 
		} 
		
		/// <summary>
		/// Gets this instance of AnlInventarViewList		/// Gets a value indicating whether this instance is read only.
		/// 
		/// <value> <c>true</c> if this instance is read only; otherwise, <c>false</c></value>
		/// </summary> 
		bool IExtendedMappedDataObjectList<IAnlInventarView>.IsReadOnly 
		{ 
			get 
			{ 
				return base.IsReadOnly;
			} 
		} 
		#endregion
		#region IAnlInventarViewList Members
		
		/// <summary>
		/// Initializes (if needed) and returns an IAnlInventarView
		/// </summary>
		IAnlInventarView IAnlInventarViewList.NewAnlInventarView()
		{
			return base.NewObject();
		}

		/// <summary>
		/// Creates a deep copy of this instance
		/// </summary>
		IAnlInventarViewList IAnlInventarViewList.Clone()
		{
			return (IAnlInventarViewList)this.Clone();
		}

		/// <summary>
		/// Creates a deep copy of this instance
		/// </summary>
		IAnlInventarViewList IAnlInventarViewList.Copy()
		{
			return (IAnlInventarViewList)this.Copy();
		}

		/// <summary>
		/// Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		bool IAnlInventarViewList.Equals(IAnlInventarViewList obj)
		{
			return this.Equals((object)obj);
		}

		#endregion
		#region Clone/Copy
		
		/// <summary>
		/// Creates a deep copy of this instance
		/// </summary>
		public override object Clone() 
		{
			AnlInventarViewList theNewObject = new AnlInventarViewList(this.CloneContainer());
			theNewObject.CopyAllProperties(this, false);
			return theNewObject;
		}
		
		/// <summary>
		/// Creates a deep copy of this instance
		/// </summary>
		public override IDataObjectCollection Copy() 
		{
			AnlInventarViewList theNewObject = new AnlInventarViewList(this.CloneContainer());
			theNewObject.CopyAllProperties(this, true);
			theNewObject.CopyAllDataProperties(this);
			return theNewObject;
		}
		#endregion

		#region IList<IAnlInventarView> Members

		int IList<IAnlInventarView>.IndexOf(IAnlInventarView item)
		{
			return base.IndexOf(item as IDataObject);
		}

		/// <summary>
		/// Inserts a data object into this list at the position specified with the passed index.
		/// </summary>
		void IList<IAnlInventarView>.Insert(int index, IAnlInventarView item)
		{
			base.Insert(index, item as IDataObject);
		}

		/// <summary>
		/// Removes the data object at the position specified.
		/// </summary>
		void IList<IAnlInventarView>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		/// <summary>
		/// Gets the element at the specified index.
		/// </summary>
		IAnlInventarView IList<IAnlInventarView>.this[int index]
		{
			get
			{
				return (IAnlInventarView)base[index];
			}
			set
			{
				base[index] = (AnlInventarView)value;
			}
		}

		#endregion

		#region ICollection<IAnlInventarView> Members

		/// <summary>
		/// Adds an item to the System.Collections.Generic.ICollection`1.
		/// </summary>
		void ICollection<IAnlInventarView>.Add(IAnlInventarView item)
		{
			base.Add((AnlInventarView)item);
		}

		/// <summary>
		/// Removes all items from the System.Collections.Generic.ICollection`1.
		/// </summary>
		void ICollection<IAnlInventarView>.Clear()
		{
			base.Clear();
		}

		/// <summary>
		/// Determines whether the System.Collections.Generic.ICollection`1 contains a specific value.
		/// </summary>
		bool ICollection<IAnlInventarView>.Contains(IAnlInventarView item)
		{
			IDataObject dataObject = item as IDataObject;
			if (dataObject == null)
				return false;
			return this.Contains(dataObject);
		}

		/// <summary>
		/// Copies the elements of the System.Collections.Generic.ICollection`1 to an System.Array, starting at a particular System.Array index.
		/// </summary>
		void ICollection<IAnlInventarView>.CopyTo(IAnlInventarView[] array, int arrayIndex)
		{
			IDataObject[] temp = new IDataObject[this.Count];
			this.CopyTo(temp, 0);
			Array.Copy(temp, 0, array, arrayIndex, temp.Length);
		}

		/// <summary>
		/// Gets the number of elements contained in the System.Collections.Generic.ICollection`1
		/// </summary>
		int ICollection<IAnlInventarView>.Count
		{
			get
			{
				return base.Count;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the System.Collections.Generic.ICollection`1 is read-only.
		/// </summary>
		bool ICollection<IAnlInventarView>.IsReadOnly
		{
			get
			{
				return base.IsReadOnly;
			}
		}

		/// <summary>
		/// Removes the first occurrence of a specific object from the System.Collections.Generic.ICollection`1
		/// </summary>
		bool ICollection<IAnlInventarView>.Remove(IAnlInventarView item)
		{
			IDataObject dataObject = item as IDataObject;
			if (dataObject == null)
				return false;
			int dataObjectIndex = base.IndexOf(dataObject);
			if (dataObjectIndex > -1)
			{
				base.RemoveAt(dataObjectIndex);
				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion
		
		#region IEnumerable<IAnlInventarView> Members

		/// <summary>
		/// Returns an enumerator that iterates through the collection.
		/// </summary>
		IEnumerator<IAnlInventarView> IEnumerable<IAnlInventarView>.GetEnumerator()
		{
			for (int i = 0; i < this.Count; i++)
			{
				yield return this[i];
			}
		}

		#endregion
	}
}
