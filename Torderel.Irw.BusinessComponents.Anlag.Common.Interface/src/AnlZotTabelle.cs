/*
 * Holds one assignment table for a client and fiscal year as a typed wrapper around a DataRow. Its
 * nine properties use fixed column indexes 0 to 8. The same order is shared by ToArray and by the
 * name lookups in AnlZotTabelleConstants, so a column moved in one place must be moved in all
 * three. Instances are built in three ways: Create wraps a row a list already holds, the
 * parameterless constructor borrows a fresh container from DataObject.CreateDataObject, and the
 * DataRow constructor passes the row to the base class. Clone and Copy both start from a new
 * container and copy properties. Copy also copies data properties.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.Collections.Specialized;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using System.ComponentModel;
	using System.CodeDom.Compiler;

	using Torderel.Framework;
	using Torderel.Framework.Data.Daly;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;

	/// <summary>
	/// DataObject für das Objekt AnlZotTabelle.
	/// </summary>
	// ReSharper disable CSharpWarnings::CS1591
	[ GeneratedCode("Cockpit",""), DBInfoAttribute(Alias = "AnlZotTabelle"), Serializable ]
	public sealed class AnlZotTabelle : MappedDataObjectBase, IAnlZotTabelle, IBaseObject
	{
		#region Creator
		
		/// <summary>
		/// Erzeugt ein neues AnlZotTabelle aus dem übergebenen Container.
		/// Dieser besitzt den übergebenen Typ.
		/// </summary>
		/// <param name="dataContainer">Container für AnlZotTabelle</param>
		/// <param name="typeName">Typname</param>
		[DataObjectCreator]
		public static AnlZotTabelle Create(DataRow dataContainer, String typeName)
		{
			// False skips container creation, since the initializer sets the supplied row and type
			// name at once.
			return new AnlZotTabelle(false) { DataContainer = dataContainer, TypeName = typeName };
		}
		
		#endregion
		
		#region Constructor
		
		/// <summary>
		/// Erstellt ein neues AnlZotTabelle.
		/// </summary>
		public AnlZotTabelle()
			: this(true)
		{
		}
		
		/// <summary>
		/// Erstellt eine neue AnlZotTabelle-Instanz, die einen Container anlegen kann.
		/// </summary>
		internal AnlZotTabelle(bool createFromScratch)
		{
			// When true, a temporary data object provides the container, type name and IsNew and
			// IsNewItemAdded flags; when false, setting DataContainer is left to the caller.
			if (createFromScratch)
			{
				DataObject newObject = DataObject.CreateDataObject(null, "AnlZotTabelle", false);
				this.DataContainer = newObject.DataContainer;
				this.TypeName = newObject.TypeName;
				this.IsNew = newObject.IsNew;
				this.IsNewItemAdded = newObject.IsNewItemAdded;
			}
		}
		
		/// <summary>
		/// Erstellt ein neues AnlZotTabelle anhand eines Containers.
		/// </summary>
		public AnlZotTabelle(DataRow data)
			: base(data, "AnlZotTabelle")
		{
		}
		
		#endregion
		
		#region Serialization
		
		/// <summary>
		/// Stellt einen speziellen Konstruktor zur Verfügung, der bei der Deserialisierung verwendet wird.
		/// </summary>
		/// <param name="info">Ein <see cref="SerializationInfo"/>-Objekt, das die serialisierten Objektdaten mit der ausgelösten Ausnahme enthält. </param>
		/// <param name="context">Das <see cref="StreamingContext"/>-Objekt, das Informationen über die Datenquelle oder das -ziel enthält. </param>
		private AnlZotTabelle(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		
		#endregion
		#region Data-Properties
		public Int32 MdtId
		{
			get
			{
				return (Int32)GetPropertyValue(0);
			}
			set
			{
				SetPropertyValue(0, value);
			}
		}
		
		
		/// <summary>
		/// Exact unboxing: the stored value must be a boxed Int16, not an Int32, or the getter
		/// throws InvalidCastException.
		/// </summary>
		public Int16 WjId
		{
			get
			{
				return (Int16)GetPropertyValue(1);
			}
			set
			{
				SetPropertyValue(1, value);
			}
		}
		
		
		public Int32 ZotNr
		{
			get
			{
				return (Int32)GetPropertyValue(2);
			}
			set
			{
				SetPropertyValue(2, value);
			}
		}
		
		
		/// <summary>
		/// String casts pass null through, unlike the Char and Int16 casts in this class, which
		/// throw on null.
		/// </summary>
		public String ZotName
		{
			get
			{
				return (String)GetPropertyValue(3);
			}
			set
			{
				SetPropertyValue(3, value);
			}
		}
		
		
		public String ZotBeschr
		{
			get
			{
				return (String)GetPropertyValue(4);
			}
			set
			{
				SetPropertyValue(4, value);
			}
		}
		
		
		/// <summary>
		/// The stored value must be a boxed Char; a boxed string of length one still fails the
		/// cast.
		/// </summary>
		public Char Status
		{
			get
			{
				return (Char)GetPropertyValue(5);
			}
			set
			{
				SetPropertyValue(5, value);
			}
		}
		
		
		public Int16 KonsistenzKz
		{
			get
			{
				return (Int16)GetPropertyValue(6);
			}
			set
			{
				SetPropertyValue(6, value);
			}
		}
		
		
		/// <summary>
		/// The only nullable number here, so a missing value is read back as null instead of
		/// throwing.
		/// </summary>
		public Int16? MaxAnzahlEbenen
		{
			get
			{
				return (Int16?)GetPropertyValue(7);
			}
			set
			{
				SetPropertyValue(7, value);
			}
		}
		
		
		public String ZotBasisName
		{
			get
			{
				return (String)GetPropertyValue(8);
			}
			set
			{
				SetPropertyValue(8, value);
			}
		}
		
		
		
		#endregion
		
		#region IAnlZotTabelle Member
		/// <summary>
		/// These explicit interface members forward to the public Clone, Copy and Equals and cast
		/// back to IAnlZotTabelle.
		/// </summary>
		IAnlZotTabelle IAnlZotTabelle.Clone()
		{
			return (IAnlZotTabelle)Clone();
		}
		
		IAnlZotTabelle IAnlZotTabelle.Copy()
		{
			return (IAnlZotTabelle)Copy();
		}
		
		bool IAnlZotTabelle.Equals(IAnlZotTabelle obj)
		{
			return Equals(obj);
		}
		#endregion
		#region IInternalDataObject Member
		
		/// <summary>
		/// InitClone runs before CopyAllProperties, so the copied properties are written onto an
		/// already initialised clone; data properties are not copied here.
		/// </summary>
		public override IDataObject Clone()
		{
			AnlZotTabelle result = new AnlZotTabelle(this.CreateContainer());
			result.InitClone();
			result.CopyAllProperties(this);
			return result;
		}

		/// <summary>
		/// Same steps as Clone plus CopyAllDataProperties as the last step.
		/// </summary>
		public override IDataObject Copy()
		{
			AnlZotTabelle result = new AnlZotTabelle(this.CreateContainer());
			result.InitClone();
			result.CopyAllProperties(this);
			result.CopyAllDataProperties(this);
			return result;
		}
		#endregion
		#region INameConversion
		public override String NameFromIndex(int propertyIndex)
		{
			return AnlZotTabelleConstants.NameFromIndex(propertyIndex);
		}
		
		public override int IndexFromName(string propertyName)
		{
			return AnlZotTabelleConstants.IndexFromName(propertyName);
		}
		
		/// <summary>
		/// Array slots follow the property indexes, for example data[7] holds MaxAnzahlEbenen and
		/// may be null.
		/// </summary>
		public override object[] ToArray()
		{
			object[] data = new Object[9];
			data[0] = MdtId;
			data[1] = WjId;
			data[2] = ZotNr;
			data[3] = ZotName;
			data[4] = ZotBeschr;
			data[5] = Status;
			data[6] = KonsistenzKz;
			data[7] = MaxAnzahlEbenen;
			data[8] = ZotBasisName;
			return data;
		}
		
		#endregion
		StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}
	}
}
