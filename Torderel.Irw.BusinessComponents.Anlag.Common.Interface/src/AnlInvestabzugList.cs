/*
 * Wraps a DataTable of AnlInvestabzug rows as a typed list and exposes it through
 * IAnlInvestabzugList and the generic IList, ICollection and IEnumerable of IAnlInvestabzug. Each
 * explicit interface member forwards to the base ExtendedMappedDataObjectList member of the same
 * name, casting between the interface type and either the concrete AnlInvestabzug or IDataObject.
 * The two CreateTypedDataObject overrides supply element objects, either unbound or bound to an
 * existing DataRow. Clone and Copy both build a second list over the table returned by
 * CloneContainer and differ only in which copy steps follow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Collections;

using Torderel.Framework.Data.Daly.DataObjects;

using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// This class is a typed data object list of single AnlInvestabzug objects.
	/// <para>This type list contains table rows of the database table AnlInvestabzug for the RDBMS NONE.</para>
	/// </summary>
	[IrwTypeCatalogEntry(typeof(IAnlInvestabzugList))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public sealed class AnlInvestabzugList : ExtendedMappedDataObjectList<AnlInvestabzug>, IAnlInvestabzugList
	{

		#region Constructor

		/// <summary>
		/// Creates a new empty instance of AnlInvestabzugList.
		/// </summary>
		public AnlInvestabzugList()
			: base("AnlInvestabzug", true)
		{
		}

		/// <summary>
		/// Private, so only Clone and Copy reach it; it wraps the table they get from
		/// CloneContainer instead of starting with an empty one.
		/// </summary>
		private AnlInvestabzugList(DataTable data)
			: base("AnlInvestabzug", data)
		{
		}

		#endregion Constructor

		#region Object creation overloads

		/// <summary>
		/// Gets an 'empty' instance of AnlInvestabzug.
		/// </summary>
		protected override IDataObject CreateTypedDataObject()
		{
			// Returns an AnlInvestabzug built with its constructor flag set to false, unlike the
			// parameterless public constructor used by callers.
			return new AnlInvestabzug(false);
		}

		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			// Binds an element to an existing row by passing the row and type name unchanged to
			// AnlInvestabzug.Create.
			return AnlInvestabzug.Create(dataContainer, typeName);
		}

		#endregion Object creation overloads

		#region IExtendedMappedDataObjectList interface

		void IExtendedMappedDataObjectList<IAnlInvestabzug>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

		IAnlInvestabzug IExtendedMappedDataObjectList<IAnlInvestabzug>.this[int index]
		{

			get
			{
				return this[index];
			}
			set
			{
				// The cast to the concrete AnlInvestabzug means assigning any other
				// IAnlInvestabzug implementation throws InvalidCastException, while null passes
				// the cast.
				this[index] = (AnlInvestabzug)value;
			}
		}

		void IExtendedMappedDataObjectList<IAnlInvestabzug>.Clear()
		{
			this.Clear();
		}

		int IExtendedMappedDataObjectList<IAnlInvestabzug>.Count
		{

			get
			{
				return this.Count;
			}
		}

		bool IExtendedMappedDataObjectList<IAnlInvestabzug>.IsReadOnly
		{

			get
			{
				return this.IsReadOnly;
			}
		}

		#endregion IExtendedMappedDataObjectList interface

		#region IAnlInvestabzugList Members

		IAnlInvestabzug IAnlInvestabzugList.NewAnlInvestabzug()
		{
			// The base NewObject yields the element type AnlInvestabzug, which converts implicitly
			// to the interface returned here.
			return this.NewObject();
		}

		IAnlInvestabzugList IAnlInvestabzugList.Clone()
		{
			return (IAnlInvestabzugList)this.Clone();
		}

		IAnlInvestabzugList IAnlInvestabzugList.Copy()
		{
			return (IAnlInvestabzugList)this.Copy();
		}

		bool IAnlInvestabzugList.Equals(IAnlInvestabzugList obj)
		{
			// Casting to object makes the call resolve to the general Equals(object) rather than
			// this interface member.
			return this.Equals((object)obj);
		}

		#endregion IAnlInvestabzugList Members

		#region overrides

		public override object Clone()
		{
			// Assumes CloneContainer returns a DataTable; any other container type makes this cast
			// throw InvalidCastException.
			AnlInvestabzugList objCopy = new AnlInvestabzugList((DataTable)this.CloneContainer());

			objCopy.CopyAllProperties(this, false);
			return objCopy;
		}


		public override IDataObjectCollection Copy()
		{
			AnlInvestabzugList objCopy = new AnlInvestabzugList((DataTable)this.CloneContainer());

			// Unlike Clone, which passes false and stops there, Copy passes true and then also
			// runs CopyAllDataProperties.
			objCopy.CopyAllProperties(this, true);
			objCopy.CopyAllDataProperties(this);

			return objCopy;
		}

		#endregion overrides

		#region IList<IAnlInvestabzug> Members

		int IList<IAnlInvestabzug>.IndexOf(IAnlInvestabzug item)
		{
			return IndexOf((IDataObject)item);
		}

		void IList<IAnlInvestabzug>.Insert(int index, IAnlInvestabzug item)
		{
			this.Insert(index, (IDataObject)item);
		}

		void IList<IAnlInvestabzug>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

		IAnlInvestabzug IList<IAnlInvestabzug>.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (AnlInvestabzug)value;
			}
		}

		#endregion IList<IAnlInvestabzug> Members

		#region ICollection<IAnlInvestabzug> Members

		void ICollection<IAnlInvestabzug>.Add(IAnlInvestabzug item)
		{
			// Add casts to AnlInvestabzug, whereas Insert casts only to IDataObject, so Add
			// rejects any other implementation with InvalidCastException.
			this.Add((AnlInvestabzug)item);
		}

		void ICollection<IAnlInvestabzug>.Clear()
		{
			this.Clear();
		}

		bool ICollection<IAnlInvestabzug>.Contains(IAnlInvestabzug item)
		{
			// The as-cast turns a null item, or one that is not an IDataObject, into a plain false
			// instead of an exception.
			IDataObject typedItem = item as IDataObject;
			if (typedItem == null)
				return (false);

			return (this.Contains(typedItem));
		}

		void ICollection<IAnlInvestabzug>.CopyTo(IAnlInvestabzug[] array, int arrayIndex)
		{
			// Fills a temporary array sized to Count, then lets Array.Copy move it; for example
			// Count 3, arrayIndex 2 and a destination of length 4 throw ArgumentException, and an
			// element not assignable to IAnlInvestabzug throws InvalidCastException.
			IDataObject[] arrayTyped = new IDataObject[this.Count];
			this.CopyTo(arrayTyped, 0);
			Array.Copy(arrayTyped, 0, array, arrayIndex, arrayTyped.Length);
		}

		int ICollection<IAnlInvestabzug>.Count
		{

			get
			{
				return this.Count;
			}
		}

		bool ICollection<IAnlInvestabzug>.IsReadOnly
		{

			get
			{
				return this.IsReadOnly;
			}
		}

		bool ICollection<IAnlInvestabzug>.Remove(IAnlInvestabzug item)
		{
			IDataObject typedItem = item as IDataObject;
			if (typedItem == null)
				return (false);

			// Only the element at the returned index is removed, so an item held twice is still
			// present once afterwards; -1 means not found and gives false.
			int index = this.IndexOf(typedItem);

			if (index > -1)
			{
				this.RemoveAt(index);
				return (true);
			}

			return (false);
		}

		#endregion ICollection<IAnlInvestabzug> Members

		#region IEnumerable<IAnlInvestabzug> Members

		IEnumerator<IAnlInvestabzug> IEnumerable<IAnlInvestabzug>.GetEnumerator()
		{
			// Reads Count and the indexer on each pass with no change check, so removing the
			// current element during enumeration shifts the next one into its slot and it is
			// skipped rather than causing an exception.
			for (int index = 0; index < this.Count; index++)
				yield return this[index];
		}

		#endregion IEnumerable<IAnlInvestabzug> Members

	} // AnlInvestabzugList

} // namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
