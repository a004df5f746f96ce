/*
 * Keeps AnlZotInvNichtImKtoBereichSmart entries in a SmartDataObjectList and exposes them through
 * the interface list, the typed and untyped IExtendedMappedDataObjectList, IList and ICollection.
 * Most members cast the list to Collection<AnlZotInvNichtImKtoBereichSmart> to reach the plain
 * collection methods. Interface items of any other type are ignored or reported as absent by the
 * lookup and insert members, while the indexer setters cast and throw. Copy and FillListFromList
 * create a new item for every source entry, one through each entry's own Copy, the other through
 * the static AnlZotInvNichtImKtoBereichSmart.Copy. The untyped interface forwards filling, adding
 * and removing to the base list.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.Data;
	using System.Collections.ObjectModel;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;

	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;

	/// <summary>
	/// Liste von Objekten des Typs <see cref="AnlZotInvNichtImKtoBereichSmart"/>.
	/// </summary>
	// ReSharper disable CSharpWarnings::CS1591
	[ GeneratedCode("Cockpit",""), Serializable, DBInfoAttribute(Alias = "AnlZotInvNichtImKtoBereich"), IrwTypeCatalogEntryAttribute(typeof(AnlZotInvNichtImKtoBereichSmartList)) ]
	public sealed class AnlZotInvNichtImKtoBereichSmartList : SmartDataObjectList<AnlZotInvNichtImKtoBereichSmart>, IAnlZotInvNichtImKtoBereichList, IExtendedMappedDataObjectList<IAnlZotInvNichtImKtoBereich>, IExtendedMappedDataObjectList, IList<IAnlZotInvNichtImKtoBereich>
	{
		/// <summary>
		/// The column count given to the base is the number of names in PropertiesEnum, so adding
		/// an enum member raises it by one.
		/// </summary>
		public AnlZotInvNichtImKtoBereichSmartList()
			: base("AnlZotInvNichtImKtoBereich", Enum.GetNames(typeof(AnlZotInvNichtImKtoBereichConstants.PropertiesEnum)).Length)
		{
		}

		#region IAnlZotInvNichtImKtoBereichList Member
		/// <summary>
		/// The new entry is only returned; it is not added to this list.
		/// </summary>
		public IAnlZotInvNichtImKtoBereich NewAnlZotInvNichtImKtoBereich()
		{
			return new AnlZotInvNichtImKtoBereichSmart();
		}

		/// <summary>
		/// Forwards to the same factory, so NewRow also returns an entry that is not yet in the
		/// list.
		/// </summary>
		public override IBaseObject NewRow()
		{
			return NewAnlZotInvNichtImKtoBereich();
		}

		public IAnlZotInvNichtImKtoBereichList Clone()
		{
			return new AnlZotInvNichtImKtoBereichSmartList();
		}

		/// <summary>
		/// Count is read once before the loop, and each entry's own Copy result is added through
		/// the IBaseObject overload of Add.
		/// </summary>
		public IAnlZotInvNichtImKtoBereichList Copy()
		{
			AnlZotInvNichtImKtoBereichSmartList result = new AnlZotInvNichtImKtoBereichSmartList();
			int count = ((Collection<AnlZotInvNichtImKtoBereichSmart>)this).Count;
			for (int n = 0; n < count; n++)
			{
				IAnlZotInvNichtImKtoBereich item = base[n];
				IAnlZotInvNichtImKtoBereich itemCopy = item.Copy();
				result.Add((IBaseObject)itemCopy);
			}
			return result;
		}

		/// <summary>
		/// Equality is by reference only: two separate lists holding equal entries compare as
		/// unequal.
		/// </summary>
		public bool Equals(IAnlZotInvNichtImKtoBereichList obj)
		{
			if ((object)obj == (object)this)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Appends without clearing existing entries and returns the number read from the source; a
		/// source of 3 entries adds 3 and returns 3.
		/// </summary>
		public int FillListFromList(IAnlZotInvNichtImKtoBereichList list)
		{
			int count = ((IExtendedMappedDataObjectList<IAnlZotInvNichtImKtoBereich>)list).Count;
			for (int n = 0; n < count; n++)
			{
				// The source must also implement
				// IExtendedMappedDataObjectList<IAnlZotInvNichtImKtoBereich>, or this cast throws
				// InvalidCastException.
				IAnlZotInvNichtImKtoBereich source = ((IExtendedMappedDataObjectList<IAnlZotInvNichtImKtoBereich>)list)[n];
				AnlZotInvNichtImKtoBereichSmart item = new AnlZotInvNichtImKtoBereichSmart();
				// Values are copied from the source entry into the new item, so the source entry
				// itself is never added.
				AnlZotInvNichtImKtoBereichSmart.Copy((IAnlZotInvNichtImKtoBereich)item, source);
				base.Add(item);
			}
			return count;
		}
		#endregion
		#region IExtendedMappedDataObjectList<IAnlZotInvNichtImKtoBereich>
		void IExtendedMappedDataObjectList<IAnlZotInvNichtImKtoBereich>.RemoveAt(Int32 index)
		{
			((Collection<AnlZotInvNichtImKtoBereichSmart>)this).RemoveAt(index);
		}

		IAnlZotInvNichtImKtoBereich IExtendedMappedDataObjectList<IAnlZotInvNichtImKtoBereich>.this[Int32 index]
		{
			get
			{
				return base[index];
			}
			set
			{
				// A value of any other implementation fails this cast with InvalidCastException.
				base[index] = (AnlZotInvNichtImKtoBereichSmart)value;
			}
		}

		void IExtendedMappedDataObjectList<IAnlZotInvNichtImKtoBereich>.Clear()
		{
			((Collection<AnlZotInvNichtImKtoBereichSmart>)this).Clear();
		}

		Int32 IExtendedMappedDataObjectList<IAnlZotInvNichtImKtoBereich>.Count
		{
			get
			{
				return ((Collection<AnlZotInvNichtImKtoBereichSmart>)this).Count;
			}
		}

		Boolean IExtendedMappedDataObjectList<IAnlZotInvNichtImKtoBereich>.IsReadOnly
		{
			get
			{
				return IsReadOnly;
			}
		}
		#endregion
		#region IList<IAnlZotInvNichtImKtoBereich> Member
		int IList<IAnlZotInvNichtImKtoBereich>.IndexOf(IAnlZotInvNichtImKtoBereich item)
		{
			// Only the smart type can be stored, so any other item returns -1 without a search.
			AnlZotInvNichtImKtoBereichSmart smartItem = item as AnlZotInvNichtImKtoBereichSmart;
			if (smartItem == null)
			{
				return -1;
			}
			return ((Collection<AnlZotInvNichtImKtoBereichSmart>)this).IndexOf(smartItem);
		}

		void IList<IAnlZotInvNichtImKtoBereich>.Insert(int index, IAnlZotInvNichtImKtoBereich item)
		{
			// An item of another type is dropped without notice and the list stays unchanged.
			AnlZotInvNichtImKtoBereichSmart smartItem = item as AnlZotInvNichtImKtoBereichSmart;
			if (smartItem == null)
			{
				return;
			}
			((Collection<AnlZotInvNichtImKtoBereichSmart>)this).Insert(index, smartItem);
		}

		void IList<IAnlZotInvNichtImKtoBereich>.RemoveAt(int index)
		{
			((Collection<AnlZotInvNichtImKtoBereichSmart>)this).RemoveAt(index);
		}

		IAnlZotInvNichtImKtoBereich IList<IAnlZotInvNichtImKtoBereich>.this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
				base[index] = (AnlZotInvNichtImKtoBereichSmart)value;
			}
		}
		#endregion
		#region ICollection<IAnlZotInvNichtImKtoBereich> Member
		void ICollection<IAnlZotInvNichtImKtoBereich>.Add(IAnlZotInvNichtImKtoBereich item)
		{
			// Goes through the IBaseObject overload of the base Add instead of the typed
			// collection.
			base.Add((IBaseObject)item);
		}

		void ICollection<IAnlZotInvNichtImKtoBereich>.Clear()
		{
			((Collection<AnlZotInvNichtImKtoBereichSmart>)this).Clear();
		}

		bool ICollection<IAnlZotInvNichtImKtoBereich>.Contains(IAnlZotInvNichtImKtoBereich item)
		{
			AnlZotInvNichtImKtoBereichSmart smartItem = item as AnlZotInvNichtImKtoBereichSmart;
			// The null check after the as-cast makes items of other types report false instead of
			// throwing.
			return smartItem != null && ((Collection<AnlZotInvNichtImKtoBereichSmart>)this).Contains(smartItem);
		}

		void ICollection<IAnlZotInvNichtImKtoBereich>.CopyTo(IAnlZotInvNichtImKtoBereich[] array, int arrayIndex)
		{
			AnlZotInvNichtImKtoBereichSmart[] objArray = new AnlZotInvNichtImKtoBereichSmart[((Collection<AnlZotInvNichtImKtoBereichSmart>)this).Count];
			((Collection<AnlZotInvNichtImKtoBereichSmart>)this).CopyTo(objArray, 0);
			Array.Copy(objArray, 0, array, arrayIndex, objArray.Length);
		}

		int ICollection<IAnlZotInvNichtImKtoBereich>.Count
		{
			get
			{
				return ((Collection<AnlZotInvNichtImKtoBereichSmart>)this).Count;
			}
		}

		bool ICollection<IAnlZotInvNichtImKtoBereich>.IsReadOnly
		{
			get
			{
				return IsReadOnly;
			}
		}

		bool ICollection<IAnlZotInvNichtImKtoBereich>.Remove(IAnlZotInvNichtImKtoBereich item)
		{
			AnlZotInvNichtImKtoBereichSmart smartItem = item as AnlZotInvNichtImKtoBereichSmart;
			if (smartItem == null)
			{
				return false;
			}
			// Only the first matching entry is removed.
			int index = ((Collection<AnlZotInvNichtImKtoBereichSmart>)this).IndexOf(smartItem);
			if (index > -1)
			{
				((Collection<AnlZotInvNichtImKtoBereichSmart>)this).RemoveAt(index);
				return true;
			}
			return false;
		}
		#endregion
		#region Sortierung
		public override void Sort(SortField[] sortFields)
		{
			// The item type builds the comparer from the sort fields, and the base Sort orders the
			// entries with it.
			IComparer<AnlZotInvNichtImKtoBereichSmart> comparer = AnlZotInvNichtImKtoBereichSmart.GetComparer<AnlZotInvNichtImKtoBereichSmart>(sortFields);
			base.Sort(comparer);
		}
		#endregion
		#region IExtendedMappedDataObjectList
		/// <summary>
		/// Reading by index through the untyped interface is not supported: every read throws
		/// InvalidOperationException, and callers use the typed indexers instead.
		/// </summary>
		IDataObject IExtendedMappedDataObjectList.this[int index]
		{
			get
			{
				throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// This member and the ones below forward directly to the base list.
		/// </summary>
		void IExtendedMappedDataObjectList.FillMappedFromDataTable(DataTable dataTable)
		{
			base.FillMappedFromDataTable(dataTable);
		}

		void IExtendedMappedDataObjectList.Remove(IDataObject item)
		{
			base.Remove(item);
		}

		int IExtendedMappedDataObjectList.Add(IDataObject item)
		{
			return base.Add(item);
		}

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
		#endregion
		#region IEnumerable<IAnlZotInvNichtImKtoBereich> Member
		/// <summary>
		/// Count is read on every step, so entries added or removed during enumeration change what
		/// is yielded.
		/// </summary>
		IEnumerator<IAnlZotInvNichtImKtoBereich> IEnumerable<IAnlZotInvNichtImKtoBereich>.GetEnumerator()
		{
			for (int n = 0; n < ((Collection<AnlZotInvNichtImKtoBereichSmart>)this).Count; n++)
			{
				yield return this[n];
			}
		}
		#endregion
	}
}
