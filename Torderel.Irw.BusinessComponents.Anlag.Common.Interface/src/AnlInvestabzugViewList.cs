/*
 * Wraps a DataTable of AnlInvestabzugView rows as a typed list and exposes it through
 * IAnlInvestabzugViewList and the generic IList, ICollection and IEnumerable of
 * IAnlInvestabzugView. Every explicit member forwards to the base ExtendedMappedDataObjectList
 * member of the same name, casting to AnlInvestabzugView or to IDataObject. Elements come from the
 * two CreateTypedDataObject overrides, which either leave an AnlInvestabzugView without a
 * container or bind it to a given row through AnlInvestabzugView.Create. Clone and Copy both start
 * from the table returned by CloneContainer.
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
	/// This class is a typed data object list of single AnlInvestabzugView objects.
	/// <para>This type list contains table rows of the database table AnlInvestabzug for the RDBMS NONE.</para>
	/// </summary>
	[IrwTypeCatalogEntry(typeof(IAnlInvestabzugViewList))]
	[global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public sealed class AnlInvestabzugViewList : ExtendedMappedDataObjectList<AnlInvestabzugView>, IAnlInvestabzugViewList
	{

		#region Constructor

		/// <summary>
		/// Creates a new empty instance of AnlInvestabzugViewList.
		/// </summary>
		public AnlInvestabzugViewList()
			: base("AnlInvestabzugView", true)
		{
		}

		/// <summary>
		/// Private and reached only from Clone and Copy, which pass the table produced by
		/// CloneContainer.
		/// </summary>
		private AnlInvestabzugViewList(DataTable data)
			: base("AnlInvestabzugView", data)
		{
		}

		#endregion Constructor

		#region Object creation overloads

		/// <summary>
		/// Gets an 'empty' instance of AnlInvestabzugView.
		/// </summary>
		protected override IDataObject CreateTypedDataObject()
		{
			// The false flag means the AnlInvestabzugView constructor sets no container or type
			// name, so the returned object has neither until they are assigned.
			return new AnlInvestabzugView(false);
		}

		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			// Create assigns the given row and type name directly to an object that was built
			// without a container of its own.
			return AnlInvestabzugView.Create(dataContainer, typeName);
		}

		#endregion Object creation overloads

		#region IExtendedMappedDataObjectList interface

		void IExtendedMappedDataObjectList<IAnlInvestabzugView>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

		IAnlInvestabzugView IExtendedMappedDataObjectList<IAnlInvestabzugView>.this[int index]
		{

			get
			{
				return this[index];
			}
			set
			{
				// Only an AnlInvestabzugView or null survives this cast; other IAnlInvestabzugView
				// implementations throw InvalidCastException.
				this[index] = (AnlInvestabzugView)value;
			}
		}

		void IExtendedMappedDataObjectList<IAnlInvestabzugView>.Clear()
		{
			this.Clear();
		}

		int IExtendedMappedDataObjectList<IAnlInvestabzugView>.Count
		{

			get
			{
				return this.Count;
			}
		}

		bool IExtendedMappedDataObjectList<IAnlInvestabzugView>.IsReadOnly
		{

			get
			{
				return this.IsReadOnly;
			}
		}

		#endregion IExtendedMappedDataObjectList interface

		#region IAnlInvestabzugViewList Members

		IAnlInvestabzugView IAnlInvestabzugViewList.NewAnlInvestabzugView()
		{
			// The base NewObject returns the element type AnlInvestabzugView, which converts
			// implicitly to the interface.
			return this.NewObject();
		}

		IAnlInvestabzugViewList IAnlInvestabzugViewList.Clone()
		{
			return (IAnlInvestabzugViewList)this.Clone();
		}

		IAnlInvestabzugViewList IAnlInvestabzugViewList.Copy()
		{
			return (IAnlInvestabzugViewList)this.Copy();
		}

		bool IAnlInvestabzugViewList.Equals(IAnlInvestabzugViewList obj)
		{
			// The cast to object sends the comparison to Equals(object) rather than back into this
			// member.
			return this.Equals((object)obj);
		}

		#endregion IAnlInvestabzugViewList Members

		#region overrides

		public override object Clone()
		{
			// Clone passes false to CopyAllProperties and stops there; the new list's table comes
			// from CloneContainer and must be a DataTable for the cast to succeed.
			AnlInvestabzugViewList objCopy = new AnlInvestabzugViewList((DataTable)this.CloneContainer());

			objCopy.CopyAllProperties(this, false);
			return objCopy;
		}


		public override IDataObjectCollection Copy()
		{
			AnlInvestabzugViewList objCopy = new AnlInvestabzugViewList((DataTable)this.CloneContainer());

			// Copy passes true and then also calls CopyAllDataProperties, which is the only
			// difference from Clone.
			objCopy.CopyAllProperties(this, true);
			objCopy.CopyAllDataProperties(this);

			return objCopy;
		}

		#endregion overrides

		#region IList<IAnlInvestabzugView> Members

		int IList<IAnlInvestabzugView>.IndexOf(IAnlInvestabzugView item)
		{
			return IndexOf((IDataObject)item);
		}

		void IList<IAnlInvestabzugView>.Insert(int index, IAnlInvestabzugView item)
		{
			this.Insert(index, (IDataObject)item);
		}

		void IList<IAnlInvestabzugView>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

		IAnlInvestabzugView IList<IAnlInvestabzugView>.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (AnlInvestabzugView)value;
			}
		}

		#endregion IList<IAnlInvestabzugView> Members

		#region ICollection<IAnlInvestabzugView> Members

		void ICollection<IAnlInvestabzugView>.Add(IAnlInvestabzugView item)
		{
			// Add casts to the concrete AnlInvestabzugView while Insert casts only to IDataObject,
			// so Add is the stricter of the two.
			this.Add((AnlInvestabzugView)item);
		}

		void ICollection<IAnlInvestabzugView>.Clear()
		{
			this.Clear();
		}

		bool ICollection<IAnlInvestabzugView>.Contains(IAnlInvestabzugView item)
		{
			// A null item or one that is not an IDataObject yields false rather than an exception.
			IDataObject typedItem = item as IDataObject;
			if (typedItem == null)
				return (false);

			return (this.Contains(typedItem));
		}

		void ICollection<IAnlInvestabzugView>.CopyTo(IAnlInvestabzugView[] array, int arrayIndex)
		{
			// Copies into a temporary array of length Count first; Array.Copy then throws
			// ArgumentException when the destination is too short, for example Count 2, arrayIndex
			// 1 and length 2.
			IDataObject[] arrayTyped = new IDataObject[this.Count];
			this.CopyTo(arrayTyped, 0);
			Array.Copy(arrayTyped, 0, array, arrayIndex, arrayTyped.Length);
		}

		int ICollection<IAnlInvestabzugView>.Count
		{

			get
			{
				return this.Count;
			}
		}

		bool ICollection<IAnlInvestabzugView>.IsReadOnly
		{

			get
			{
				return this.IsReadOnly;
			}
		}

		bool ICollection<IAnlInvestabzugView>.Remove(IAnlInvestabzugView item)
		{
			IDataObject typedItem = item as IDataObject;
			if (typedItem == null)
				return (false);

			// Removes only the element at the index found, so a duplicate entry remains; an index
			// of -1 returns false.
			int index = this.IndexOf(typedItem);

			if (index > -1)
			{
				this.RemoveAt(index);
				return (true);
			}

			return (false);
		}

		#endregion ICollection<IAnlInvestabzugView> Members

		#region IEnumerable<IAnlInvestabzugView> Members

		IEnumerator<IAnlInvestabzugView> IEnumerable<IAnlInvestabzugView>.GetEnumerator()
		{
			// Indexes directly with no change check, so removing the current element while
			// enumerating shifts its successor into the same slot and that successor is skipped.
			for (int index = 0; index < this.Count; index++)
				yield return this[index];
		}

		#endregion IEnumerable<IAnlInvestabzugView> Members

	} // AnlInvestabzugViewList

} // namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
