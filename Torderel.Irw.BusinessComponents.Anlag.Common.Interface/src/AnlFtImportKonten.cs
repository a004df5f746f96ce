using System;
using System.Data;
using System.Collections.Specialized;
using System.Runtime.Serialization;

using Torderel.Framework.Data.Daly.DataObjects;

using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{


/// <summary>
/// <para>Business class for the MDT Zugriffsschutz Anlag automatisch generierte Schnittstelle.</para>
/// <para>Class implementation for entity <see cref = "IAnlFtImportKonten" />.</para>
/// </summary>
[DBInfo(Alias = "AnlFtImportKonten")]
[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
[Serializable]
public sealed class AnlFtImportKonten : MappedDataObjectBase, IAnlFtImportKonten, IBaseObject
{
#region Constructors


/// <summary>
/// Creator method for instances of class <see cref = "AnlFtImportKonten" />.
/// Use this constructor only to create <see cref = "AnlFtImportKonten" /> objects using a data container
/// (e.g. using <see cref = "IDataObjectCollection.CreateObject(DataRow, string)" /> respectively behind this<see cref = "DataReader.CreateObject(DataRow)" />).
/// </summary>
///<param name="dataContainer">The data row which shall be used for this typed 
///object.</param>
///<param name="typeName">The type name of the current object.</param>
[DataObjectCreator]
public static AnlFtImportKonten Create(DataRow dataContainer, string typeName)
{
	AnlFtImportKonten dataObject = new AnlFtImportKonten(false);
	dataObject.DataContainer = dataContainer;
	dataObject.TypeName = typeName;
	return dataObject;
}


/// <summary>
/// Initializes a new instance of the <see cref="AnlFtImportKonten"/> class.
/// </summary>
public AnlFtImportKonten() : this(true)
{
}


/// <summary>
/// Internal constructor which instantiates the class and sets the <paramref name="createFromScratch"/> flag.
/// </summary>
internal AnlFtImportKonten(bool createFromScratch)
{
	if (createFromScratch)
	{
		DataObject dObj = DataObject.CreateDataObject(null, "AnlFtImportKonten", false);
		this.DataContainer = dObj.DataContainer;
		this.TypeName = dObj.TypeName;
		this.IsNew = dObj.IsNew;
		this.IsNewItemAdded = dObj.IsNewItemAdded;
	}
}


/// <summary>
/// Standard constructor.
/// </summary>
public AnlFtImportKonten(DataRow data) : base(data, "AnlFtImportKonten")
{
}


/// <summary>
/// Serialization constructor.
/// </summary>
/// <param name="info">The SerializationInfo containing all information necessary to successfully deserialize this object.</param>
/// <param name="context">The StreamingContext containing all information necessary to successfully deserialize this object.</param>
private AnlFtImportKonten(SerializationInfo info, StreamingContext context) : base(info, context)
{
}


#endregion


#region Properties


/// <summary>
/// <para>Mandant-Id</para>
/// <para>Attribute MDT_ID of entity AnlFtImportKonten.</para>
/// </summary>
public int MdtId
{
	get
	{
		return (int)GetPropertyValue(0);
	}
	set
	{
		SetPropertyValue(0, value);
	}
}

/// <summary>
/// <para>Wirtschaftsjahr: 1 bis 99  (alt: 1, 12 oder "z")</para>
/// <para>Attribute WJ_ID of entity AnlFtImportKonten.</para>
/// </summary>
public short WjId
{
	get
	{
		return (short)GetPropertyValue(1);
	}
	set
	{
		SetPropertyValue(1, value);
	}
}

/// <summary>
/// <para>Kontonummer ab (von)</para>
/// <para>Attribute KONTO_VON of entity AnlFtImportKonten.</para>
/// </summary>
public int KontoVon
{
	get
	{
		return (int)GetPropertyValue(2);
	}
	set
	{
		SetPropertyValue(2, value);
	}
}

/// <summary>
/// <para>Kontobezeichnung kurz</para>
/// <para>Attribute KONTO_BEZEICHNUNG_KURZ of entity AnlFtImportKonten.</para>
/// </summary>
public string KontoBezeichnungKurz
{
	get
	{
		return (string)GetPropertyValue(3);
	}
	set
	{
		SetPropertyValue(3, value);
	}
}

/// <summary>
/// <para>Funktion der Interface-Kontonummer I = Import, B = Bilanz</para>
/// <para>Attribute FUNKTION of entity AnlFtImportKonten.</para>
/// </summary>
public char Funktion
{
	get
	{
		return (char)GetPropertyValue(4);
	}
	set
	{
		SetPropertyValue(4, value);
	}
}

#endregion
#region IAnlFtImportKonten Members

/// <summary>
/// <para>Create a deep clone of this entity.</para>
/// </summary>
/// <returns>
/// A deep clone of this entity.
/// </returns>
IAnlFtImportKonten IAnlFtImportKonten.Clone()
{
	return Clone() as IAnlFtImportKonten;
}


/// <summary>
/// <para>Create a deep copy <i>with state</i> of this entity.</para>
/// </summary>
/// <returns>
/// A deep copy <i>with state</i> of this entity containing the state (clean, new, deleted, ...) of this object.
/// </returns>
IAnlFtImportKonten IAnlFtImportKonten.Copy()
{
	return Copy() as IAnlFtImportKonten;
}


/// <summary>
/// Indicates whether the obj parameter is equal to the current object.
/// </summary>
/// <param name="obj">An object to compare with this instance.</param>
/// <returns>
/// true if the object is an instance that is equal to the current instance; otherwise, false.
/// </returns>
bool IAnlFtImportKonten.Equals(IAnlFtImportKonten obj)
{
	return Equals(obj);
}


#endregion

#region IBaseObject
/// <summary>
///  Implementation of IDataObject
/// </summary>
/// <returns>
/// A deep clone of this entity.
/// </returns>
public override IDataObject Clone()
{
	AnlFtImportKonten newEntity = new AnlFtImportKonten(CreateContainer());
	newEntity.InitClone();
	newEntity.CopyAllProperties(this);
	return newEntity;
}


/// <summary>
/// Implementation of IDataObject
/// </summary>
/// <returns>
/// A deep copy of this entity.
/// </returns>
public override IDataObject Copy()
{
	AnlFtImportKonten newEntity = new AnlFtImportKonten(CreateContainer());
	newEntity.InitClone();
	newEntity.CopyAllProperties(this);
	newEntity.CopyAllDataProperties(this);
	return newEntity;
}


/// <summary>
/// Implementation of MappedDataObjectBase
/// </summary>
/// <returns>
/// The name of the property identified by the index parameter.
/// </returns>
public override string NameFromIndex(int propertyIndex)
{
	return AnlFtImportKontenConstants.NameFromIndex(propertyIndex);
}


/// <summary>
/// Implementation of MappedDataObjectBase
/// </summary>
/// <returns>
/// The index of the property identified by the propertyName parameter.
/// </returns>
public override int IndexFromName(string propertyName)
{
	return AnlFtImportKontenConstants.IndexFromName(propertyName);
}


/// <summary>
/// Implementation of IDataObject
/// </summary>
/// <returns>
/// An array of actual values in the correct order.
/// </returns>
public override object[] ToArray()
{
return new object[] {MdtId,WjId,KontoVon,KontoBezeichnungKurz,Funktion};
}


#endregion


#region IBaseObject Members


StringCollection IBaseObject.GetPropertyNames()
{
	return GetPropertyNames();
}


#endregion
}
}
