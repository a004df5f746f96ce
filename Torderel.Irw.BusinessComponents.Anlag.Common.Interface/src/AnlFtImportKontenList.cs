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
/// <para>List type for entity <see cref = "IAnlFtImportKontenList"/>.</para>
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
[IrwTypeCatalogEntry(typeof(IAnlFtImportKontenList))]
public sealed class AnlFtImportKontenList : ExtendedMappedDataObjectList<AnlFtImportKonten>, IAnlFtImportKontenList 
{
#region Constructors


/// <summary>
/// Initializes a new instance of the <see cref="AnlFtImportKontenList"/> class.
/// </summary>
public AnlFtImportKontenList() : base("AnlFtImportKonten", true)
{
}


/// <summary>
/// Initializes a new instance of the <see cref="AnlFtImportKontenList"/> class. 
/// Use this construction only to 
/// create <see cref="AnlFtImportKonten"/> objects using a data container 
/// (e.g. IDataObjectCollection.CreateObject(dataContainer)).
/// </summary>
/// <param name="data">The data container to use for the list.</param>
private AnlFtImportKontenList(DataTable data) : base("AnlFtImportKonten", data)
{
}


#endregion


#region Public methods


/// <summary>
/// Creates a new typed <see cref = "AnlFtImportKonten"/> object.
/// </summary>
/// <returns>
/// A new typed object.
/// </returns>
protected override IDataObject CreateTypedDataObject()
{
	return new AnlFtImportKonten(false);
}


/// <summary>
/// Creates a new typed <see cref = "AnlFtImportKonten"/> object using the given dataContainer and type name.
/// </summary>
///<param name="dataContainer">The data container that contains the data associated with this data object.</param>
///<param name="typeName">The type name of the current object.</param>
/// <returns>
/// A new typed object.
/// </returns>
protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
{
	return AnlFtImportKonten.Create(dataContainer, typeName);
}


#endregion


#region IExtendedMappedDataObjectList members


/// <summary>
/// Removes an item from the list.
/// </summary>
/// <param name="index">The zero-based index of the item to remove.</param>
void IExtendedMappedDataObjectList<IAnlFtImportKonten>.RemoveAt(int index)
{
	this.RemoveAt(index);
}


/// <summary>
/// Gets or sets the element at the specified index.
/// </summary>
/// <returns>
/// The element at the specified index.
/// </returns>
IAnlFtImportKonten IExtendedMappedDataObjectList<IAnlFtImportKonten>.this[int index]
{
	get
	{
		return (IAnlFtImportKonten)this[index];
	}
	set
	{
		this[index] = (AnlFtImportKonten)value;
	}
}


/// <summary>
/// Removes all items from the list.
/// </summary>
void IExtendedMappedDataObjectList<IAnlFtImportKonten>.Clear()
{
	this.Clear();
}


/// <summary>
/// Gets the number of elements actually contained in the list.
/// </summary>
/// <returns>The number of elements actually contained in the list. </returns>
int IExtendedMappedDataObjectList<IAnlFtImportKonten>.Count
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
bool IExtendedMappedDataObjectList<IAnlFtImportKonten>.IsReadOnly
{
	get
	{
		return this.IsReadOnly;
	}
}


#endregion


#region IAnlFtImportKontenList Members

/// <summary>
/// <para>Create a new <see cref="IAnlFtImportKonten"/>.</para>
/// </summary>
/// <returns>
/// A new <see cref="IAnlFtImportKonten"/>  object.
/// </returns>
IAnlFtImportKonten IAnlFtImportKontenList.NewAnlFtImportKonten()
{
	return this.NewObject() as IAnlFtImportKonten;
}


#endregion


#region IBaseList Members


/// <summary>
/// Create a deep clone of this list.
/// </summary>
/// <returns>
/// A deep clone of this list.
/// </returns>
IAnlFtImportKontenList IAnlFtImportKontenList.Clone()
{
	return Clone() as IAnlFtImportKontenList;
}


/// <summary>
/// Create a deep copy <i>with state</i> of this list.
/// </summary>
/// <returns>
/// A deep copy of this list containing all states (clean, new, deleted, ...) of the objects actually contained.
/// </returns>
IAnlFtImportKontenList IAnlFtImportKontenList.Copy()
{
	return Copy() as IAnlFtImportKontenList;
}


/// <summary>
/// Indicates whether the obj parameter is equal to the current list.
/// </summary>
/// <param name="obj">An object to compare with this instance.</param>
/// <returns>
/// true if the object is an instance that is equal to the current item; otherwise, false.
/// </returns>
bool IAnlFtImportKontenList.Equals(IAnlFtImportKontenList obj)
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
	AnlFtImportKontenList newEntity = new AnlFtImportKontenList(CloneContainer());
	newEntity.CopyAllProperties(this, false);
	return newEntity;
}


/// <summary>
/// Creates a deep copy of this list.
/// </summary>
public override IDataObjectCollection Copy()
{
	AnlFtImportKontenList newEntity = new AnlFtImportKontenList(CloneContainer());
	newEntity.CopyAllProperties(this, true);
	newEntity.CopyAllDataProperties(this);
	return newEntity;
}


#endregion


#region Explicit interface implementations


int System.Collections.Generic.IList<IAnlFtImportKonten>.IndexOf(IAnlFtImportKonten item)
{
	return this.IndexOf((IDataObject)item);
}


void System.Collections.Generic.IList<IAnlFtImportKonten>.Insert(int index, IAnlFtImportKonten item)
{
	this.Insert(index, (IDataObject)item);
}


void System.Collections.Generic.IList<IAnlFtImportKonten>.RemoveAt(int index)
{
	this.RemoveAt(index);
}


IAnlFtImportKonten System.Collections.Generic.IList<IAnlFtImportKonten>.this[int index]
{
	get
	{
		return (IAnlFtImportKonten)this[index];
	}
	set
	{
		this[index] = (AnlFtImportKonten)value;
	}
}


void System.Collections.Generic.ICollection<IAnlFtImportKonten>.Add(IAnlFtImportKonten item)
{
	this.Add((AnlFtImportKonten)item);
}


void System.Collections.Generic.ICollection<IAnlFtImportKonten>.Clear()
{
	this.Clear();
}


bool System.Collections.Generic.ICollection<IAnlFtImportKonten>.Contains(IAnlFtImportKonten item)
{
	IDataObject dataItem = item as IDataObject;
	if (dataItem == null)
	{
		return false;
	}
	return this.Contains(dataItem);
}


void System.Collections.Generic.ICollection<IAnlFtImportKonten>.CopyTo(IAnlFtImportKonten[] array, int arrayIndex)
{
	IDataObject[] copyArray = new IDataObject[this.Count];
	this.CopyTo(copyArray, 0);
	Array.Copy(copyArray, 0, array, arrayIndex, copyArray.Length);
}


int System.Collections.Generic.ICollection<IAnlFtImportKonten>.Count
{
	get
	{
		return this.Count;
	}
}


bool System.Collections.Generic.ICollection<IAnlFtImportKonten>.IsReadOnly
{
	get
	{
		return this.IsReadOnly;
	}
}


bool System.Collections.Generic.ICollection<IAnlFtImportKonten>.Remove(IAnlFtImportKonten item)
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


System.Collections.Generic.IEnumerator<IAnlFtImportKonten> System.Collections.Generic.IEnumerable<IAnlFtImportKonten>.GetEnumerator()
{
	for (int i = 0; i < this.Count; i++)
	{
		yield return this[i];
	}
}


#endregion
}
}
