/*
 * Typed, index-addressable list of AnlInventarSummenKonsTempSmart rows for the data framework,
 * reachable both as the concrete list and through several interfaces. The generic
 * IList/ICollection members and those of IExtendedMappedDataObjectList<IAnlInventarSummenKonsTemp>
 * all forward to the SmartDataObjectList base, so every view shares one row store. Items that are
 * not AnlInventarSummenKonsTempSmart are refused quietly: IndexOf gives -1, Contains and Remove
 * give false, and Insert does nothing. The indexer setters instead cast and throw on a foreign
 * type. Copy and FillListFromList build new rows from existing ones, and Sort orders rows through
 * a comparer built from sort fields.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;

using DataObjects = Torderel.Framework.Data.Daly.DataObjects;
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region AnlInventarSummenKonsTempSmartList

    /// <summary>
    /// The DBInfo alias is the same string the constructor passes to the base list, so both name
    /// one data source.
    /// </summary>
    [Serializable()]
    [Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute(typeof(Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlInventarSummenKonsTempSmartList))]
    [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [DataObjects.DBInfoAttribute(Alias = "AnlInventarSummenKonsTemp")]
    public sealed class AnlInventarSummenKonsTempSmartList : 
    	SmartDataObjectList<AnlInventarSummenKonsTempSmart>,
    	IAnlInventarSummenKonsTempList  	{
    
         /// <summary>
         /// The base receives the alias and a column count taken from the number of names in
         /// PropertiesEnum. An enum with 20 members gives 20, so adding a member to the enum
         /// changes the count with no edit here.
         /// </summary>
         public AnlInventarSummenKonsTempSmartList()
               : base("AnlInventarSummenKonsTemp",System.Enum.GetNames(typeof(AnlInventarSummenKonsTempConstants.PropertiesEnum)).Length)
         {}
    
    	/// <summary>
    	/// Returns a new row that is not part of this list; the caller must add it. NewRow below
    	/// returns the same kind of object for framework callers.
    	/// </summary>
    	public IAnlInventarSummenKonsTemp NewAnlInventarSummenKonsTemp()
    	{
    		return new AnlInventarSummenKonsTempSmart();
    	}
    	
    	public override Torderel.Irw.Kernel.IBaseObject NewRow()
    	{
    		return NewAnlInventarSummenKonsTemp();
    	}
    
    	public IAnlInventarSummenKonsTempList Clone()
    	{
    		AnlInventarSummenKonsTempSmartList clone = new AnlInventarSummenKonsTempSmartList();
    		return clone;
    	}
    
    	public IAnlInventarSummenKonsTempList Copy()
    	{
    		// Copy is per row: each row's own Copy() makes the new item, and that item is added to
    		// a new list in the same order. The result holds separate row objects, not shared
    		// references.
    		AnlInventarSummenKonsTempSmartList copy = new AnlInventarSummenKonsTempSmartList();
    		int count = base.Count;
      		for (int i = 0; i < count; i++)
       		{
    			IAnlInventarSummenKonsTemp currentItem = (IAnlInventarSummenKonsTemp)base[i];
       			IAnlInventarSummenKonsTemp item = currentItem.Copy();
    			copy.Add((Torderel.Irw.Kernel.IBaseObject)item);
       		}
    		return copy;
    	}
    	
    	/// <summary>
    	/// Equality is reference identity only; two lists holding the same rows are still unequal.
    	/// </summary>
    	public bool Equals(IAnlInventarSummenKonsTempList obj)
    	{
    		if (obj == this) { return true; }
    		else { return false; }
    	}
    	
    	/// <summary>
    	/// Rows are appended, never replaced, and each new row is filled from its source row by the
    	/// static Copy. The return value is the number of source rows read, not the new total.
    	/// Example: this list holds 3 rows and the source holds 2, so the list ends with 5 rows and
    	/// the method returns 2.
    	/// </summary>
    	public int FillListFromList(IAnlInventarSummenKonsTempList list)
    	{
    		IExtendedMappedDataObjectList<IAnlInventarSummenKonsTemp> sourceList = list;
    		int tableCount = sourceList.Count;
    		for (int tableIndex = 0; tableIndex < tableCount; tableIndex++)
    		{
    			IAnlInventarSummenKonsTemp templateRow = sourceList[tableIndex];
    			AnlInventarSummenKonsTempSmart newRow = new AnlInventarSummenKonsTempSmart();
    			AnlInventarSummenKonsTempSmart.Copy(newRow,templateRow);
    			base.Add(newRow);
    		}
    		
    		return tableCount;
    	}


    	#region List IExtendedMappedDataObjectList<IAnlInventarSummenKonsTemp> Members

    	void IExtendedMappedDataObjectList<IAnlInventarSummenKonsTemp>.RemoveAt(int index)
    	{
    		base.RemoveAt(index);
    	}

    	IAnlInventarSummenKonsTemp IExtendedMappedDataObjectList<IAnlInventarSummenKonsTemp>.this[int index]
    	{
    		get
    		{
    			return (IAnlInventarSummenKonsTemp)this[index];
    		}
    		set
    		{
    			this[index] = (AnlInventarSummenKonsTempSmart)value;
    		}
    	}

    	void IExtendedMappedDataObjectList<IAnlInventarSummenKonsTemp>.Clear()
    	{
    		base.Clear();
    	}

    	int IExtendedMappedDataObjectList<IAnlInventarSummenKonsTemp>.Count
    	{
    		get
    		{
    			return base.Count;
    		}
    	}

    	bool IExtendedMappedDataObjectList<IAnlInventarSummenKonsTemp>.IsReadOnly
    	{
    		get
    		{
    			return base.IsReadOnly;
    		}
    	}

    	#endregion

    	#region List IList<IAnlInventarSummenKonsTemp> Members

    	/// <summary>
    	/// Only the concrete row type can be in the list, so any other implementation gives -1
    	/// without searching.
    	/// </summary>
    	int IList<IAnlInventarSummenKonsTemp>.IndexOf(IAnlInventarSummenKonsTemp item)
    	{
    		AnlInventarSummenKonsTempSmart row = 
    			item as AnlInventarSummenKonsTempSmart;
    
    		if (row == null)
    			return -1;
    
    		return base.IndexOf(row);
    	}

    	/// <summary>
    	/// An item of another type is dropped silently, and the list stays unchanged.
    	/// </summary>
    	void IList<IAnlInventarSummenKonsTemp>.Insert(int index, IAnlInventarSummenKonsTemp item)
    	{
    		AnlInventarSummenKonsTempSmart row = 
    			item as AnlInventarSummenKonsTempSmart;
    
    		if (row == null)
    			return;
    
    		base.Insert(index, row);
    	}

    	void IList<IAnlInventarSummenKonsTemp>.RemoveAt(int index)
    	{
    		base.RemoveAt(index);
    	}

    	IAnlInventarSummenKonsTemp IList<IAnlInventarSummenKonsTemp>.this[int index]
    	{
    		get
    		{
    			return (IAnlInventarSummenKonsTemp)this[index];
    		}
    		set
    		{
    			this[index] = (AnlInventarSummenKonsTempSmart)value;
    		}
    	}

    	#endregion

    	#region List ICollection<IAnlInventarSummenKonsTemp> Members

    	/// <summary>
    	/// Unlike Insert, this member does no type check. The item is cast to IBaseObject and
    	/// passed on to the base Add.
    	/// </summary>
    	void ICollection<IAnlInventarSummenKonsTemp>.Add(IAnlInventarSummenKonsTemp item)
    	{
    		base.Add((Torderel.Irw.Kernel.IBaseObject)item);
    	}

    	void ICollection<IAnlInventarSummenKonsTemp>.Clear()
    	{
    		base.Clear();
    	}

    	bool ICollection<IAnlInventarSummenKonsTemp>.Contains(IAnlInventarSummenKonsTemp item)
    	{
    		AnlInventarSummenKonsTempSmart dao = item as AnlInventarSummenKonsTempSmart;
    
    		if (dao == null)
    			return false;
    
    		return base.Contains(dao);
    	}

    	void ICollection<IAnlInventarSummenKonsTemp>.CopyTo(IAnlInventarSummenKonsTemp[] array, int arrayIndex)
    	{
    		// The temporary array is sized to the row count. Example: 3 rows with arrayIndex 2
    		// fill 3 slots from slot 0, and those 3 slots are copied into target slots 2 to 4.
    		AnlInventarSummenKonsTempSmart[] tmparray = new AnlInventarSummenKonsTempSmart[base.Count];
    		base.CopyTo(tmparray, 0);
    		System.Array.Copy(tmparray, 0, array, arrayIndex, tmparray.Length);
    	}

    	int ICollection<IAnlInventarSummenKonsTemp>.Count
    	{
    		get
    		{
    			return base.Count;
    		}
    	}

    	bool ICollection<IAnlInventarSummenKonsTemp>.IsReadOnly
    	{
    		get
    		{
    			return base.IsReadOnly;
    		}
    	}

    	/// <summary>
    	/// Removes by position after a reference lookup. It returns false when the item is of
    	/// another type or not in the list.
    	/// </summary>
    	bool ICollection<IAnlInventarSummenKonsTemp>.Remove(IAnlInventarSummenKonsTemp item)
    	{
    		AnlInventarSummenKonsTempSmart row=item as AnlInventarSummenKonsTempSmart;
    
    		if (row == null)
    			return false;
    
    		int index = base.IndexOf(row);
    
    		if (index > -1)
    		{
    			base.RemoveAt(index);
    			return true;
    		}
    
    		return false;
    	}

    	#endregion




           /// <summary>
           /// The comparer comes from the row type's static GetComparer for the given fields, and
           /// the base list sorts the rows in place with it.
           /// </summary>
           public override void Sort(Torderel.Irw.Kernel.SortField[] sortFields)
            {
                IComparer<AnlInventarSummenKonsTempSmart> comparer = 
					AnlInventarSummenKonsTempSmart.GetComparer<AnlInventarSummenKonsTempSmart>(sortFields);

                base.Sort(comparer);
            }
    	
    	#region IExtendedMappedDataObjectList Members

    	/// <summary>
    	/// The untyped indexer always throws, so framework code must use the typed indexers to read
    	/// rows.
    	/// </summary>
    	Torderel.Framework.Data.Daly.DataObjects.IDataObject Torderel.Irw.Kernel.IExtendedMappedDataObjectList.this[int index]
    	{
    		get
    		{
    			throw new InvalidOperationException();
    		}
    	}

    	void Torderel.Irw.Kernel.IExtendedMappedDataObjectList.FillMappedFromDataTable(System.Data.DataTable dataTable)
    	{
    		base.FillMappedFromDataTable(dataTable);
    	}

    	void Torderel.Irw.Kernel.IExtendedMappedDataObjectList.Remove(Torderel.Framework.Data.Daly.DataObjects.IDataObject obj)
    	{
    		base.Remove(obj);
    	}

    	int Torderel.Irw.Kernel.IExtendedMappedDataObjectList.Add(Torderel.Framework.Data.Daly.DataObjects.IDataObject obj)
    	{
    		return base.Add(obj);
    	}

    	System.Data.DataTable Torderel.Irw.Kernel.IExtendedMappedDataObjectList.DataContainer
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

    	#region IEnumerable<IAnlInventarSummenKonsTemp> Members

    	/// <summary>
    	/// The loop reads base.Count on every pass and yields rows by index. A row added during
    	/// enumeration is therefore still reached.
    	/// </summary>
    	IEnumerator<IAnlInventarSummenKonsTemp> IEnumerable<IAnlInventarSummenKonsTemp>.GetEnumerator()
    	{
    		for (int i = 0; i < base.Count; i++)
    			yield return base[i];
    	}

    	#endregion
    }

}

	#endregion
