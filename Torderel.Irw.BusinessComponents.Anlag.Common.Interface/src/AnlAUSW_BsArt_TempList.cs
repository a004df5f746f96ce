/*
 * Holds AnlAUSW_BsArt_Temp records as a typed list on top of ExtendedMappedDataObjectList, whose
 * elements are IDataObject values. The public constructor starts an empty list for the table name,
 * and the private DataTable constructor wraps the cloned container that Clone and Copy pass in.
 * The explicit IList, ICollection and IExtendedMappedDataObjectList members expose the items as
 * IAnlAUSW_BsArt_Temp by forwarding to the base methods and casting each element. New elements are
 * produced by the two CreateTypedDataObject overrides.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.Data;
	using System.Collections.Generic;

	using Torderel.Irw.Kernel;
	using Torderel.Framework.Data.Daly.DataObjects;

	/// 
	/// List which takes objects of type <code>AnlAUSW_BsArt_Temp</code>.
	/// 
	[IrwTypeCatalogEntry(typeof(IAnlAUSW_BsArt_TempList))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public sealed class AnlAUSW_BsArt_TempList : ExtendedMappedDataObjectList<AnlAUSW_BsArt_Temp>, IAnlAUSW_BsArt_TempList
	{
		#region Constructors

		/// 
		/// Creates a new instance.
		/// 
		public AnlAUSW_BsArt_TempList()
			: base("AnlAUSW_BsArt_Temp", true)
		{ }

		/// 
		/// Creates a new instance.
		/// 
		AnlAUSW_BsArt_TempList(DataTable data)
			: base("AnlAUSW_BsArt_Temp", data)
		{ }
		#endregion

		#region Data object creation
		/// 
		/// Returns a newly created typed data object. This data object is the same kind as all members of this list.
		/// 
		protected override IDataObject CreateTypedDataObject()
		{
			// Uses the internal constructor with false, so no fresh container is created here.
			return new AnlAUSW_BsArt_Temp(false);
		}

		/// 
		/// Returns a typed data object for the given data container and type name.
		/// 
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			// Going through Create makes the given row and type name the new element's container
			// and type name.
			return AnlAUSW_BsArt_Temp.Create(dataContainer, typeName);
		}
		#endregion

		#region IDataObjectCollection methods

		/// 
		/// Creates a new data object of type T.
		/// 
		IAnlAUSW_BsArt_Temp IAnlAUSW_BsArt_TempList.NewAnlAUSW_BsArt_Temp()
		{
			return this.NewObject();
		}
		#endregion

		#region IExtendedMappedDataObjectList methods

		void IExtendedMappedDataObjectList<IAnlAUSW_BsArt_Temp>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}
		IAnlAUSW_BsArt_Temp IExtendedMappedDataObjectList<IAnlAUSW_BsArt_Temp>.this[int index]
		{
			// The setter casts to the concrete class, so assigning any other implementation of the
			// interface throws InvalidCastException.
			get { return (AnlAUSW_BsArt_Temp)this[index]; }
			set { this[index] = (AnlAUSW_BsArt_Temp)value; }
		}
		void IExtendedMappedDataObjectList<IAnlAUSW_BsArt_Temp>.Clear()
		{
			this.Clear();
		}
		int IExtendedMappedDataObjectList<IAnlAUSW_BsArt_Temp>.Count
		{
			get { return this.Count; }
		}
		bool IExtendedMappedDataObjectList<IAnlAUSW_BsArt_Temp>.IsReadOnly
		{
			get { return this.IsReadOnly; }
		}
		#endregion

		#region DataContainer methods

		IAnlAUSW_BsArt_TempList IAnlAUSW_BsArt_TempList.Clone()
		{
			return (IAnlAUSW_BsArt_TempList)this.Clone();
		}
		IAnlAUSW_BsArt_TempList IAnlAUSW_BsArt_TempList.Copy()
		{
			return (IAnlAUSW_BsArt_TempList)this.Copy();
		}
		bool IAnlAUSW_BsArt_TempList.Equals(IAnlAUSW_BsArt_TempList obj)
		{
			return this.Equals((object)obj);
		}
		/// 
		/// Creates a deep clone of this list.
		/// 
		/// A deep clone of this list.
		public override Object Clone()
		{
			// Clone passes false to CopyAllProperties, while Copy passes true and also calls
			// CopyAllDataProperties.
			AnlAUSW_BsArt_TempList newCollection = new AnlAUSW_BsArt_TempList(this.CloneContainer());
			newCollection.CopyAllProperties(this, false);
			return newCollection;
		}

		/// 
		/// Creates a deep copy of this list, including all data object deep copies.
		/// 
		/// A deep copy of this list, including all data object deep copies.
		public override IDataObjectCollection Copy()
		{
			AnlAUSW_BsArt_TempList newCollection = new AnlAUSW_BsArt_TempList(this.CloneContainer());
			newCollection.CopyAllProperties(this, true);
			newCollection.CopyAllDataProperties(this);
			return newCollection;
		}

		IEnumerator<IAnlAUSW_BsArt_Temp> IEnumerable<IAnlAUSW_BsArt_Temp>.GetEnumerator()
		{
			// The loop indexes the list instead of using the base enumerator so that each element
			// is cast to the interface as it is yielded; Count is read again on every pass.
			for (int i = 0; i < this.Count; i++)
			{
				yield return (IAnlAUSW_BsArt_Temp)this[i];
			}
		}


		int IList<IAnlAUSW_BsArt_Temp>.IndexOf(IAnlAUSW_BsArt_Temp item)
		{
			return this.IndexOf((IDataObject)item);
		}
		void IList<IAnlAUSW_BsArt_Temp>.Insert(int index, IAnlAUSW_BsArt_Temp item)
		{
			this.Insert(index, (IDataObject)item);
		}
		void IList<IAnlAUSW_BsArt_Temp>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}
		IAnlAUSW_BsArt_Temp IList<IAnlAUSW_BsArt_Temp>.this[int index]
		{
			get { return (IAnlAUSW_BsArt_Temp)this[index]; }
			set { this[index] = (AnlAUSW_BsArt_Temp)value; }
		}

		void ICollection<IAnlAUSW_BsArt_Temp>.Add(IAnlAUSW_BsArt_Temp item)
		{
			// The cast to the concrete class makes Add throw InvalidCastException for items of any
			// other implementation.
			this.Add((AnlAUSW_BsArt_Temp)item);
		}
		void ICollection<IAnlAUSW_BsArt_Temp>.Clear()
		{
			this.Clear();
		}
		bool ICollection<IAnlAUSW_BsArt_Temp>.Contains(IAnlAUSW_BsArt_Temp item)
		{
			// An item that is not an IDataObject cannot be in the list, so false is returned
			// without searching; the cast to List<IDataObject> selects the base list's Contains.
			IDataObject dataObject = item as IDataObject;
			if (dataObject == null) return false;
			return ((List<IDataObject>)this).Contains(dataObject);
		}
		void ICollection<IAnlAUSW_BsArt_Temp>.CopyTo(IAnlAUSW_BsArt_Temp[] array, int arrayIndex)
		{
			// The base CopyTo needs an array of its own element type, so the items first go to a
			// temporary array, and Array.Copy then casts each one into the target. For example,
			// with 3 items and arrayIndex 2, positions 2, 3 and 4 are filled, so the target must
			// be at least 5 long or Array.Copy throws.
			IDataObject[] dataObjectArray = new IDataObject[this.Count];
			((List<IDataObject>)this).CopyTo(dataObjectArray, 0);
			Array.Copy(dataObjectArray, 0, array, arrayIndex, dataObjectArray.Length);
		}
		int ICollection<IAnlAUSW_BsArt_Temp>.Count
		{
			get { return this.Count; }
		}
		bool ICollection<IAnlAUSW_BsArt_Temp>.IsReadOnly
		{
			get { return this.IsReadOnly; }
		}
		bool ICollection<IAnlAUSW_BsArt_Temp>.Remove(IAnlAUSW_BsArt_Temp item)
		{
			// Uses the same check as Contains, removes only the first match that IndexOf finds,
			// and reports whether anything was removed.
			IDataObject dataObject = item as IDataObject;
			if (dataObject == null) return false;
			int index = this.IndexOf(dataObject);
			if (index > -1)
			{
				this.RemoveAt(index);
				return true;
			}
			return false;
		}

		#endregion
	}
}
