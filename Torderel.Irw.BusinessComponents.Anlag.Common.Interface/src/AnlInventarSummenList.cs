/*
 * Typed list of AnlInventarSummen rows built on ExtendedMappedDataObjectList, which holds the
 * rows' data. The generic IList, ICollection and IEnumerable members, and those of
 * IExtendedMappedDataObjectList<IAnlInventarSummen>, forward to the base list after casting
 * between the interface and the concrete or IDataObject types. The two CreateTypedDataObject
 * overrides supply the concrete row objects. Clone and Copy both start from a cloned data
 * container wrapped by the private constructor, then differ in what they copy over.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region AnlInventarSummenList

    [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute(typeof(Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlInventarSummenList))]
    public sealed class AnlInventarSummenList : 
        ExtendedMappedDataObjectList<AnlInventarSummen>,
    	IAnlInventarSummenList
    {

         /// <summary>
         /// The public constructor starts an empty list. The private one wraps an existing
         /// DataTable and is used only by Clone and Copy.
         /// </summary>
         public AnlInventarSummenList()
         	:base("AnlInventarSummen", true)
         {}

        private AnlInventarSummenList(DataTable data)
           : base("AnlInventarSummen", data)
        {}

        /// <summary>
        /// Two factory overrides produce concrete AnlInventarSummen rows: one with no arguments,
        /// and one bound to a given DataRow and type name through AnlInventarSummen.Create.
        /// </summary>
        protected override IDataObject CreateTypedDataObject()
        {
        	return new AnlInventarSummen(false);
        }

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
           return AnlInventarSummen.Create(dataContainer, typeName);
        }

    	void IExtendedMappedDataObjectList<IAnlInventarSummen>.RemoveAt(int index)
    	{
    		base.RemoveAt(index);
    	}

    	IAnlInventarSummen IExtendedMappedDataObjectList<IAnlInventarSummen>.this[int index]
    	{
    		get
    		{
    			return (IAnlInventarSummen)this[index];
    		}
    		set
    		{
    			this[index] = (AnlInventarSummen)value;
    		}
    	}

    	void IExtendedMappedDataObjectList<IAnlInventarSummen>.Clear()
    	{
    		base.Clear();
    	}

    	int IExtendedMappedDataObjectList<IAnlInventarSummen>.Count
    	{
    		get
    		{
    			return base.Count;
    		}
    	}

    	bool IExtendedMappedDataObjectList<IAnlInventarSummen>.IsReadOnly
    	{
    		get
    		{
    			return base.IsReadOnly;
    		}
    	}

    	/// <summary>
    	/// The row comes from the base NewObject and is cast to the interface; this code does not
    	/// add it to the list.
    	/// </summary>
    	IAnlInventarSummen IAnlInventarSummenList.NewAnlInventarSummen()
    	{
    		return (IAnlInventarSummen)NewObject();
    	}

    	IAnlInventarSummenList IAnlInventarSummenList.Clone()
    	{
    		return (IAnlInventarSummenList)Clone();
    	}

    	IAnlInventarSummenList IAnlInventarSummenList.Copy()
    	{
    		return (IAnlInventarSummenList)Copy();
    	}

    	/// <summary>
    	/// Explicit implementations cannot be reached through this, so the call resolves to an
    	/// inherited Equals overload and does not recurse.
    	/// </summary>
    	bool IAnlInventarSummenList.Equals(IAnlInventarSummenList obj)
    	{
    		return this.Equals(obj);
    	}

        /// <summary>
        /// Builds the list on a cloned container and copies properties with the flag false. Copy
        /// below differs by passing true and by also calling CopyAllDataProperties.
        /// </summary>
        public override object Clone()
        {
            AnlInventarSummenList clone = new AnlInventarSummenList(CloneContainer());
            clone.CopyAllProperties(this, false);

            return clone;
        }


        /// <summary>
        /// Copy starts the same way as Clone but passes true and then copies the data properties as
        /// well.
        /// </summary>
        public override IDataObjectCollection Copy()
        {
            AnlInventarSummenList copy = new AnlInventarSummenList(CloneContainer());
            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);

            return copy;
        }


    	#region List IList<IAnlInventarSummen> Members

    	/// <summary>
    	/// IndexOf and Insert cast straight to IDataObject, so an item that is not an IDataObject
    	/// throws instead of giving -1 or being skipped.
    	/// </summary>
    	int IList<IAnlInventarSummen>.IndexOf(IAnlInventarSummen item)
    	{
    		return base.IndexOf((IDataObject)item);
    	}

    	void IList<IAnlInventarSummen>.Insert(int index, IAnlInventarSummen item)
    	{
    		base.Insert(index, (IDataObject)item);
    	}

    	void IList<IAnlInventarSummen>.RemoveAt(int index)
    	{
    		base.RemoveAt(index);
    	}

    	IAnlInventarSummen IList<IAnlInventarSummen>.this[int index]
    	{
    		get
    		{
    			return (IAnlInventarSummen)this[index];
    		}
    		set
    		{
    			this[index] = (AnlInventarSummen)value;
    		}
    	}

    	#endregion

    	#region List ICollection<IAnlInventarSummen> Members

    	/// <summary>
    	/// The cast to the concrete AnlInventarSummen makes any other IAnlInventarSummen
    	/// implementation throw InvalidCastException.
    	/// </summary>
    	void ICollection<IAnlInventarSummen>.Add(IAnlInventarSummen item)
    	{
    		base.Add((AnlInventarSummen)item);
    	}

    	void ICollection<IAnlInventarSummen>.Clear()
    	{
    		base.Clear();
    	}

    	/// <summary>
    	/// Contains and Remove use an as-cast, so an item that is not an IDataObject gives false
    	/// without searching.
    	/// </summary>
    	bool ICollection<IAnlInventarSummen>.Contains(IAnlInventarSummen item)
    	{
    		IDataObject dao = item as IDataObject;
    
    		if (dao == null)
    			return false;
    
    		return base.Contains(dao);
    	}

    	void ICollection<IAnlInventarSummen>.CopyTo(IAnlInventarSummen[] array, int arrayIndex)
    	{
    		// The temporary array is sized to the room left in the target from arrayIndex onward;
    		// only the list's items are then copied into the target starting at arrayIndex.
    		IDataObject[] tmparray = new IDataObject[array.Length - arrayIndex];
    		base.CopyTo(tmparray, 0);
    		System.Array.Copy(tmparray, 0, array, arrayIndex, base.Count);
    	}

    	int ICollection<IAnlInventarSummen>.Count
    	{
    		get
    		{
    			return base.Count;
    		}
    	}

    	bool ICollection<IAnlInventarSummen>.IsReadOnly
    	{
    		get
    		{
    			return base.IsReadOnly;
    		}
    	}

    	bool ICollection<IAnlInventarSummen>.Remove(IAnlInventarSummen item)
    	{
    		IDataObject row=item as IDataObject;
    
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

    	#region IEnumerable<IAnlInventarSummen> Members

    	IEnumerator<IAnlInventarSummen> IEnumerable<IAnlInventarSummen>.GetEnumerator()
    	{
    		for (int i = 0; i < base.Count; i++)
    			yield return (IAnlInventarSummen)base[i];
    	}

    	#endregion
    }

	#endregion
}
