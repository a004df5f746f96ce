/*
 * Holds the rows of the AnlWertekontrolleView view as AnlWertekontrolleViewSmart objects and
 * exposes them through the typed IAnlWertekontrolleViewList, the generic IList, ICollection and
 * IEnumerable interfaces, and the untyped IExtendedMappedDataObjectList. Almost every interface
 * member forwards to the SmartDataObjectList base. The typed entry points cast or filter to
 * AnlWertekontrolleViewSmart, so other implementations of the view interface are either ignored or
 * rejected. New rows come from NewAnlWertekontrolleView, Copy and FillListFromList build fresh
 * element objects, and Sort turns Irw sort fields into a comparer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Security;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using System.Runtime.Versioning;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	[Serializable()]
	[
	GeneratedCode("Cockpit",""),
	IrwTypeCatalogEntry(typeof(AnlWertekontrolleViewSmartList)),
	DBInfo(Alias="AnlWertekontrolleView"),	
	]
	public sealed class AnlWertekontrolleViewSmartList : SmartDataObjectList<AnlWertekontrolleViewSmart>, IAnlWertekontrolleViewList
	{
		/// <summary>
		/// The base gets the alias and a column count equal to the number of names in
		/// PropertiesEnum, so the count always follows that enum.
		/// </summary>
		public AnlWertekontrolleViewSmartList() : base("AnlWertekontrolleView", Enum.GetNames(typeof(AnlWertekontrolleViewConstants.PropertiesEnum)).Length)
		{
		}

		public IAnlWertekontrolleView NewAnlWertekontrolleView()
		{
			return new AnlWertekontrolleViewSmart();
		}

		public override IBaseObject NewRow()
		{
			return NewAnlWertekontrolleView();
		}

		/// <summary>
		/// Returns a new, empty list of the same type; unlike Copy, no rows are carried over.
		/// </summary>
		public IAnlWertekontrolleViewList Clone()
		{
			return new AnlWertekontrolleViewSmartList();
		}

		public IAnlWertekontrolleViewList Copy()
		{
			// Each element supplies its own copy through its Copy method, and the copies are
			// appended in the original order.
			AnlWertekontrolleViewSmartList copiedList = new AnlWertekontrolleViewSmartList();
			int count = this.Count;
			for(int i = 0 ; i < count ; i++)
			{
				IAnlWertekontrolleView baseObject = this[i];
				IAnlWertekontrolleView copiedObject = baseObject.Copy();
				copiedList.Add(copiedObject);
			}

			return copiedList;
		}

		/// <summary>
		/// Equality here is reference identity only: two distinct lists holding equal rows still
		/// compare unequal.
		/// </summary>
		public bool Equals(IAnlWertekontrolleViewList obj)
		{
			if(object.ReferenceEquals(obj, this) == true)
			{
				return true;
			}
			return false;
		}



		/// <summary>
		/// Appends rather than replaces: existing rows stay, and each source row is copied into a
		/// new AnlWertekontrolleViewSmart through the static Copy. The source must implement
		/// IExtendedMappedDataObjectList&lt;IAnlWertekontrolleView&gt;, or the cast throws.
		/// Example: 2 rows here plus a 3-row source leaves 5 rows, and the method returns 3.
		/// </summary>
		public int FillListFromList(IAnlWertekontrolleViewList list)
		{
			int len = ((IExtendedMappedDataObjectList<IAnlWertekontrolleView>)list).Count;

			for (int i = 0; i < len; i++)
			{
				IAnlWertekontrolleView varItem = ((IExtendedMappedDataObjectList<IAnlWertekontrolleView>)list)[i];
				AnlWertekontrolleViewSmart newItem = new AnlWertekontrolleViewSmart();
				AnlWertekontrolleViewSmart.Copy(newItem, varItem);
				this.Add(newItem);
			}

			return len;
		}


		void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlWertekontrolleView>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

		IAnlWertekontrolleView Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlWertekontrolleView>.this[int index]
		{
			get { return this[index]; }
			// The cast throws InvalidCastException when the value is any other implementation of
			// IAnlWertekontrolleView; the IList indexer setter below behaves the same way.
			set { this[index] = (AnlWertekontrolleViewSmart)value; }
		}

		void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlWertekontrolleView>.Clear()
		{
			this.Clear();
		}
		int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlWertekontrolleView>.Count
		{
			get { return this.Count; }
		}
		bool Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlWertekontrolleView>.IsReadOnly
		{
			get { return this.IsReadOnly; }
		}

		int System.Collections.Generic.IList<IAnlWertekontrolleView>.IndexOf(IAnlWertekontrolleView item)
		{
			// Items that are not AnlWertekontrolleViewSmart can never be in this list, so IndexOf
			// reports -1 for them. Insert, Contains and Remove below likewise do nothing or return
			// false for such items.
			var itm = item as AnlWertekontrolleViewSmart;
			if(itm == null)
			{
				return -1;
			}

			return this.IndexOf(itm);
		}

		void System.Collections.Generic.IList<IAnlWertekontrolleView>.Insert(int index, IAnlWertekontrolleView item)
		{
			var itm = item as AnlWertekontrolleViewSmart;
			if(itm == null)
			{
				return;
			}
            
			this.Insert(index, itm);
		}

		void System.Collections.Generic.IList<IAnlWertekontrolleView>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

		IAnlWertekontrolleView System.Collections.Generic.IList<IAnlWertekontrolleView>.this[int index]
		{
			get { return this[index]; }
			set { this[index] = (AnlWertekontrolleViewSmart)value; }
		}

		void System.Collections.Generic.ICollection<IAnlWertekontrolleView>.Add(IAnlWertekontrolleView item)

		
		{
			this.Add(item);
		}

		void System.Collections.Generic.ICollection<IAnlWertekontrolleView>.Clear()
		{
			this.Clear();
		}

		bool System.Collections.Generic.ICollection<IAnlWertekontrolleView>.Contains(IAnlWertekontrolleView item)
		{
			var itm = item as AnlWertekontrolleViewSmart;
			if(itm == null)
			{
				return false;
			}

			return this.Contains(itm);
		}

		void System.Collections.Generic.ICollection<IAnlWertekontrolleView>.CopyTo(IAnlWertekontrolleView[] array, int arrayIndex)
		{
            // The typed buffer holds exactly the rows of this list, and all of it is moved
            // into array starting at arrayIndex.
            AnlWertekontrolleViewSmart[] temp = new AnlWertekontrolleViewSmart[this.Count];
            this.CopyTo(temp, 0);
            Array.Copy(temp, 0, array, arrayIndex, temp.Length);
		}

		int System.Collections.Generic.ICollection<IAnlWertekontrolleView>.Count
		{
			get { return this.Count; }
		}

		bool System.Collections.Generic.ICollection<IAnlWertekontrolleView>.IsReadOnly
		{
			get { return this.IsReadOnly; }
		}

		bool System.Collections.Generic.ICollection<IAnlWertekontrolleView>.Remove(IAnlWertekontrolleView item)
		{
			var itm = item as AnlWertekontrolleViewSmart;
			if(itm == null)
			{
				return false;
			}

			var index = this.IndexOf(itm);
			if(index > -1)
			{
				this.RemoveAt(index);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Sorts the elements in the entire list using the specified SortFields.
		/// </summary>
		/// <param name="sortFields">The Irw SortFields to sort the list with.</param>
		public override void Sort(Torderel.Irw.Kernel.SortField[] sortFields)
		{
			// The element type builds a comparer from the sort fields, which is then handed to the
			// comparer-based Sort overload.
			IComparer<AnlWertekontrolleViewSmart> comparer = AnlWertekontrolleViewSmart.GetComparer<AnlWertekontrolleViewSmart>(sortFields);
			this.Sort(comparer);
		}


		IDataObject IExtendedMappedDataObjectList.this[int index]
		{
			get
			{
				// Indexing through the untyped interface always throws; rows must be read through
				// the typed indexers.
				throw new InvalidOperationException();
			}
		}
		void IExtendedMappedDataObjectList.FillMappedFromDataTable(DataTable m)
		{
			base.FillMappedFromDataTable(m);
		}

		void IExtendedMappedDataObjectList.Remove(IDataObject m)
		{
			base.Remove(m);
		}

		int IExtendedMappedDataObjectList.Add(IDataObject m)
		{
			return base.Add(m);
		}

		DataTable IExtendedMappedDataObjectList.DataContainer
		{
			get { return this.DataContainer; }
			set { this.DataContainer = value; }
		}

		System.Collections.Generic.IEnumerator<IAnlWertekontrolleView> System.Collections.Generic.IEnumerable<IAnlWertekontrolleView>.GetEnumerator()
		{
			// Count is read once when enumeration starts, so rows added during enumeration are not
			// visited.
			var count = this.Count;
			for(var i = 0 ; i < count ; ++i)
			{
				yield return this[i];
			}
		}
	}
}
