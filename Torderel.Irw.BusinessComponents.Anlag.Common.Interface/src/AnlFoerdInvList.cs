using System;
using System.Collections.Generic;
using System.Data;

using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
/// <summary>
/// <para>List implementation for the MDT Zugriffsschutz Anlag automatisch generierte Schnittstelle.</para>
/// <para>List type for entity <see cref = "IAnlFoerdInvList"/>.</para>
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
[IrwTypeCatalogEntry(typeof(IAnlFoerdInvList))]
public sealed class AnlFoerdInvList : ExtendedMappedDataObjectList<AnlFoerdInv>, IAnlFoerdInvList 
{

#region Constructors


/// <summary>
/// Initializes a new instance of the <see cref="AnlFoerdInvList"/> class.
/// </summary>
public AnlFoerdInvList() : base("AnlFoerdInv", true)
{
}


/// <summary>
/// Initializes a new instance of the <see cref="AnlFoerdInvList"/> class. 
/// Use this construction only to 
/// create <see cref="AnlFoerdInv"/> objects using a data container 
/// (e.g. IDataObjectCollection.CreateObject(dataContainer)).
/// </summary>
/// <param name="data">The data container to use for the list.</param>
private AnlFoerdInvList(DataTable data) : base("AnlFoerdInv", data)
{
}


#endregion


#region Public methods


/// <summary>
/// Creates a new typed <see cref = "AnlFoerdInv"/> object.
/// </summary>
/// <returns>
/// A new typed object.
/// </returns>
protected override IDataObject CreateTypedDataObject()
{
	return new AnlFoerdInv(false);
}


/// <summary>
/// Creates a new typed <see cref = "AnlFoerdInv"/> object using the given dataContainer and type name.
/// </summary>
///<param name="dataContainer">The data container that contains the data associated with this data object.</param>
///<param name="typeName">The type name of the current object.</param>
/// <returns>
/// A new typed object.
/// </returns>
protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
{
	return AnlFoerdInv.Create(dataContainer, typeName);
}


#endregion


#region IExtendedMappedDataObjectList members


/// <summary>
/// Removes an item from the list.
/// </summary>
/// <param name="index">The zero-based index of the item to remove.</param>
void IExtendedMappedDataObjectList<IAnlFoerdInv>.RemoveAt(int index)
{
	this.RemoveAt(index);
}


/// <summary>
/// Gets or sets the element at the specified index.
/// </summary>
/// <returns>
/// The element at the specified index.
/// </returns>
IAnlFoerdInv IExtendedMappedDataObjectList<IAnlFoerdInv>.this[int index]
{
	get
	{
		return (IAnlFoerdInv)this[index];
	}
	set
	{
		this[index] = (AnlFoerdInv)value;
	}
}


/// <summary>
/// Removes all items from the list.
/// </summary>
void IExtendedMappedDataObjectList<IAnlFoerdInv>.Clear()
{
	this.Clear();
}


/// <summary>
/// Gets the number of elements actually contained in the list.
/// </summary>
/// <returns>The number of elements actually contained in the list. </returns>
int IExtendedMappedDataObjectList<IAnlFoerdInv>.Count
{
	get
	{
		return this.Count;
	}
}


/// <summary>
/// Gets a value indicating whether the list is read-only.
/// </summary>
/// <returns>A value indicating whether the list is read-only.</returns>
bool IExtendedMappedDataObjectList<IAnlFoerdInv>.IsReadOnly
{
	get
	{
		return this.IsReadOnly;
	}
}


#endregion


#region IAnlFoerdInvList Members

/// <summary>
/// <para>Create a new <see cref="IAnlFoerdInv"/>.</para>
/// </summary>
/// <returns>
/// A new <see cref="IAnlFoerdInv"/>  object.
/// </returns>
IAnlFoerdInv IAnlFoerdInvList.NewAnlFoerdInv()
{
	return this.NewObject() as IAnlFoerdInv;
}


#endregion


#region IBaseList Members


/// <summary>
/// Create a deep clone of this list.
/// </summary>
/// <returns>
/// A deep clone of this list.
/// </returns>
IAnlFoerdInvList IAnlFoerdInvList.Clone()
{
	return Clone() as IAnlFoerdInvList;
}


/// <summary>
/// Create a deep copy <i>with state</i> of this list.
/// </summary>
/// <returns>
/// A deep copy of this list containing all states (clean, new, deleted, ...) of the objects actually contained.
/// </returns>
IAnlFoerdInvList IAnlFoerdInvList.Copy()
{
	return Copy() as IAnlFoerdInvList;
}


/// <summary>
/// Indicates whether the obj parameter is equal to the current list.
/// </summary>
/// <param name="obj">An object to compare with this instance.</param>
/// <returns>
/// true if the object is an instance that is equal to the current item; otherwise, false.
/// </returns>
bool IAnlFoerdInvList.Equals(IAnlFoerdInvList obj)
{
	return Equals(obj);
}


#endregion


#region IDataObjectCollection implementations


/// <summary>
/// Creates a deep clone of the object
/// </summary>
public override object Clone()
{
	AnlFoerdInvList newEntity = new AnlFoerdInvList(CloneContainer());
	newEntity.CopyAllProperties(this, false);
	return newEntity;
}


/// <summary>
/// Creates a deep copy of this list.
/// </summary>
public override IDataObjectCollection Copy()
{
	AnlFoerdInvList newEntity = new AnlFoerdInvList(CloneContainer());
	newEntity.CopyAllProperties(this, true);
	newEntity.CopyAllDataProperties(this);
	return newEntity;
}


#endregion


#region Explicit interface implementations


int System.Collections.Generic.IList<IAnlFoerdInv>.IndexOf(IAnlFoerdInv item)
{
	return this.IndexOf((IDataObject)item);
}


void System.Collections.Generic.IList<IAnlFoerdInv>.Insert(int index, IAnlFoerdInv item)
{
	this.Insert(index, (IDataObject)item);
}


void System.Collections.Generic.IList<IAnlFoerdInv>.RemoveAt(int index)
{
	this.RemoveAt(index);
}


IAnlFoerdInv System.Collections.Generic.IList<IAnlFoerdInv>.this[int index]
{
	get
	{
		return (IAnlFoerdInv)this[index];
	}
	set
	{
		this[index] = (AnlFoerdInv)value;
	}
}


void System.Collections.Generic.ICollection<IAnlFoerdInv>.Add(IAnlFoerdInv item)
{
	this.Add((AnlFoerdInv)item);
}


void System.Collections.Generic.ICollection<IAnlFoerdInv>.Clear()
{
	this.Clear();
}


bool System.Collections.Generic.ICollection<IAnlFoerdInv>.Contains(IAnlFoerdInv item)
{
	IDataObject dataItem = item as IDataObject;
	if (dataItem == null)
	{
		return false;
	}
	return this.Contains(dataItem);
}


void System.Collections.Generic.ICollection<IAnlFoerdInv>.CopyTo(IAnlFoerdInv[] array, int arrayIndex)
{
	IDataObject[] copyArray = new IDataObject[this.Count];
	this.CopyTo(copyArray, 0);
	Array.Copy(copyArray, 0, array, arrayIndex, copyArray.Length);
}


int System.Collections.Generic.ICollection<IAnlFoerdInv>.Count
{
	get
	{
		return this.Count;
	}
}


bool System.Collections.Generic.ICollection<IAnlFoerdInv>.IsReadOnly
{
	get
	{
		return this.IsReadOnly;
	}
}


bool System.Collections.Generic.ICollection<IAnlFoerdInv>.Remove(IAnlFoerdInv item)
{
	IDataObject dataItem = item as IDataObject;
	if (dataItem == null)
		return false;
	int index = this.IndexOf(dataItem);
	if (index > -1)
	{
		this.RemoveAt(index);
		return true;
	}
	else
	{
		return false;
	}	
}


System.Collections.Generic.IEnumerator<IAnlFoerdInv> System.Collections.Generic.IEnumerable<IAnlFoerdInv>.GetEnumerator()
{
	for (int i = 0; i < this.Count; i++)
	{
		yield return this[i];
	}
}


#endregion

}
}
