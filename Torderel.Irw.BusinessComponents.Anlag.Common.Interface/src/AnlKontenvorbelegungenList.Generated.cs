/*
 * Holds AnlKontenvorbelegungen items in a table-backed list and exposes them both through the
 * framework list base class and through IList, ICollection and IEnumerable of
 * IAnlKontenvorbelegungen. The base list gets its items through the two CreateTypedDataObject
 * overrides: one produces an item without a container, the other wraps a DataRow via
 * AnlKontenvorbelegungen.Create. Interface members forward to base members after a cast. Setters
 * and Add cast to the concrete class and throw on other implementations, while Contains and Remove
 * use as and answer false. Clone and Copy rebuild the list from CloneContainer through the private
 * DataTable constructor.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region Using


	#endregion // Using
	
	[global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	[global::Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute(typeof(global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungenList))]
	public sealed class AnlKontenvorbelegungenList : global::Torderel.Irw.Kernel.ExtendedMappedDataObjectList<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontenvorbelegungen>	 , global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungenList
	{		  
		/// <summary>
		/// Starts a list under the AnlKontenvorbelegungen type name with the flag set to true. The
		/// private constructor below takes an existing table instead.
		/// </summary>
		public AnlKontenvorbelegungenList() : base("AnlKontenvorbelegungen", true)
		{

		}

		/// <summary>
		/// Only Clone and Copy call this, each passing the table returned by CloneContainer.
		/// </summary>
		private AnlKontenvorbelegungenList(global::System.Data.DataTable data) : base("AnlKontenvorbelegungen", data)
		{

		}

		
		/// <summary>
		/// Returns an item built with createFromScratch false, so it skips CreateDataObject and
		/// starts without a DataContainer of its own.
		/// </summary>
		protected override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject()
		{
			return new global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontenvorbelegungen(false);
		}

		/// <summary>
		/// Wraps an existing row through AnlKontenvorbelegungen.Create, so both the row and the
		/// type name come from the caller.
		/// </summary>
		protected override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(global::System.Data.DataRow dataContainer, string typeName)
		{
			return global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontenvorbelegungen.Create(dataContainer, typeName);
		}

		/// <summary>
		/// Remove the item at the specified index.
		/// </summary>
		void global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}
		
		/// <summary>
		/// Gets or sets the item at the specified index. 
		/// </summary>
		global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen>.this[int index]
		{
			get
			{
				return (global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen)base[index];
			}
			set
			{
				// The explicit cast to the concrete class throws InvalidCastException if value is
				// another implementation of IAnlKontenvorbelegungen. A null value casts without
				// error and is passed on.
				base[index] = (global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontenvorbelegungen)value;
			}
		}
		
		/// <summary>
		/// Clears the list.
		/// </summary>
        void global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen>.Clear()
		{
			base.Clear();
		}		

		/// <summary>
		/// Number of elements.
		/// </summary>
		int  global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen>.Count
		{
			get
			{
				return base.Count;
			}
		}		

		/// <summary>
		/// Returns if the underlying collection is read only.
		/// </summary>
		bool global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen>.IsReadOnly
		{
			get
			{
				return base.IsReadOnly;
			}
		}

		
		#region "IModelElement for IAnlKontenvorbelegungenList"

		/// <summary>
		/// Returns a new instance of the model item class.
		/// </summary>
		/// <returns>A new instance of the model item class.</returns>
		global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungenList.NewAnlKontenvorbelegungen()
		{
			// base.NewObject returns a framework type, so the result is narrowed to the interface;
			// the cast assumes the item factory above produced it.
			return (global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen)base.NewObject();
		}
		
		/// <summary>
		/// Returns a clone of this PrototypeList.
		/// </summary>
		/// <returns>A clone of this PrototypeList.</returns>
		global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungenList global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungenList.Clone()
		{
			// Clone here binds to the public override returning object, not to this explicit
			// member, so there is no recursion.
			return (global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungenList)Clone();
		}

		/// <summary>
		/// Returns a clone of this PrototypeList.
		/// </summary>
		/// <returns>A clone of this PrototypeList.</returns>
		global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungenList global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungenList.Copy()
		{
			return (global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungenList)Copy();
		}
		
		/// <summary>
		/// Determines whether the specified PrototypeList is equal to this instance.
		/// </summary>
		/// <param name="obj">The PrototypeList to compare.</param>
		/// <returns>true if the other list is equal to this, false otherwise.</returns>
		bool global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungenList.Equals(global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungenList obj)
		{
			return this.Equals(obj);
		}


		/// <summary>
		/// Creates a new object that is a copy of the current instance with the
		/// managed and TML data included.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public override object Clone()
		{
			// The new list is built on a cloned table and then takes the list properties with the
			// flag false. Copy passes true and also runs CopyAllDataProperties.
			global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontenvorbelegungenList clone = new global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontenvorbelegungenList(this.CloneContainer());
			clone.CopyAllProperties(this, false);
			return clone;
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance with the
		/// managed and TML data included.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy()
		{
			global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontenvorbelegungenList copy = new global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontenvorbelegungenList(this.CloneContainer());
			copy.CopyAllProperties(this, true);
			copy.CopyAllDataProperties(this);			
			return copy;
		}

		// End of method

		#endregion // "IModelElement for IAnlKontenvorbelegungenList"

		#region IList<...> members


		int global::System.Collections.Generic.IList<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen>.IndexOf(global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen item)
		{
			// This is a hard cast, not as: an item that is not an IDataObject throws
			// InvalidCastException here, whereas Contains and Remove return false for it.
			return base.IndexOf((global::Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
		}



		void global::System.Collections.Generic.IList<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen>.Insert(int index, global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen item)
		{
			// Insert needs only IDataObject, while the indexer setter and Add require the concrete
			// AnlKontenvorbelegungen class.
			base.Insert(index, (global::Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
		}



		void global::System.Collections.Generic.IList<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}



		global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen global::System.Collections.Generic.IList<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen>.this[int index]
		{
			get
			{
				return (global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen)base[index];
			}
			set
			{
				base[index] = (global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontenvorbelegungen)value;
			}
		}


		#endregion IList<...> members

		#region ICollection<...> members


		void global::System.Collections.Generic.ICollection<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen>.Add(global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen item)
		{
			// Add needs the concrete AnlKontenvorbelegungen; any other implementation throws
			// InvalidCastException.
			base.Add((global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontenvorbelegungen)item);
		}



		void global::System.Collections.Generic.ICollection<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen>.Clear()
		{
			base.Clear();
		}



		bool global::System.Collections.Generic.ICollection<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen>.Contains(global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen item)
		{
			// as yields null both for a null item and for one that is not an IDataObject, and both
			// cases give false instead of an exception.
			global::Torderel.Framework.Data.Daly.DataObjects.IDataObject dataObject = item as global::Torderel.Framework.Data.Daly.DataObjects.IDataObject;
			if (dataObject == null) {return false; }
			return base.Contains(dataObject);
		}



		void global::System.Collections.Generic.ICollection<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen>.CopyTo(global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen[] array, int arrayIndex)
		{
			// The temporary array spans from arrayIndex to the end of array. Example: array length
			// 10 and arrayIndex 3 give 7 slots; with 4 items, positions 3 to 6 receive them and
			// positions 7 to 9 keep their existing contents. An arrayIndex above
			// array.Length makes the size negative, and the allocation throws OverflowException.
			global::Torderel.Framework.Data.Daly.DataObjects.IDataObject[] tmpArray = new global::Torderel.Framework.Data.Daly.DataObjects.IDataObject[array.Length - arrayIndex];
			base.CopyTo(tmpArray, 0);
			// Array.Copy checks each element against IAnlKontenvorbelegungen, so an element that
			// is not one raises InvalidCastException.
			global::System.Array.Copy(tmpArray, 0, array, arrayIndex, base.Count);
		}



		int global::System.Collections.Generic.ICollection<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen>.Count
		{
			get
			{
				return base.Count;
			}
		}



		bool global::System.Collections.Generic.ICollection<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen>.IsReadOnly
		{
			get
			{
				return base.IsReadOnly;
			}
		}



		bool global::System.Collections.Generic.ICollection<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen>.Remove(global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen item)
		{
			global::Torderel.Framework.Data.Daly.DataObjects.IDataObject dataObject = item as global::Torderel.Framework.Data.Daly.DataObjects.IDataObject;
			if (dataObject == null) {return false; }
			// Removal is by position: the index that base.IndexOf reports for the item is removed.
			// A result of -1 means not found and gives false.
			int index = base.IndexOf(dataObject);
			if (index > -1)
			{
				base.RemoveAt(index);
				return true;
			}
			return false;
		}

		#endregion ICollection<...> members

		#region IEnumerable<...> members


		global::System.Collections.Generic.IEnumerator<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen> global::System.Collections.Generic.IEnumerable<global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen>.GetEnumerator()
		{
			// Count is read again on every step and items are fetched by index, so changing the
			// list during enumeration does not throw. Removing an item at or before the current
			// position makes the loop skip the next one.
			for (int i = 0; i < this.Count; i++)
			{
				yield return this[i];
			}
		}

		#endregion IEnumerable<...> members
	}; // End of class AnlKontenvorbelegungenList


} //End of namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
