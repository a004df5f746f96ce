/*
 * Holds one assignment-table schema row as a typed wrapper around a DataRow. Each property reads
 * or writes a fixed column index through GetPropertyValue and SetPropertyValue. The same index
 * order, 0 to 4, is shared by the properties, ToArray and the name lookups in
 * AnlZotSchemaConstants. Instances come from three paths: Create wraps a row a list already holds,
 * the parameterless constructor borrows a fresh container from DataObject.CreateDataObject, and
 * the DataRow constructor hands the row to the base class.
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
	/// DataObject für das Objekt AnlZotSchema.
	/// </summary>
	// ReSharper disable CSharpWarnings::CS1591
	[ GeneratedCode("Cockpit",""), DBInfoAttribute(Alias = "AnlZotSchema"), Serializable ]
	public sealed class AnlZotSchema : MappedDataObjectBase, IAnlZotSchema, IBaseObject
	{
		#region Creator
		
		/// <summary>
		/// Erzeugt ein neues AnlZotSchema aus dem übergebenen Container.
		/// Dieser besitzt den übergebenen Typ.
		/// </summary>
		/// <param name="dataContainer">Container für AnlZotSchema</param>
		/// <param name="typeName">Typname</param>
		[DataObjectCreator]
		public static AnlZotSchema Create(DataRow dataContainer, String typeName)
		{
			// Passing false skips building a container, because the caller supplies the row and
			// the type name through the initializer.
			return new AnlZotSchema(false) { DataContainer = dataContainer, TypeName = typeName };
		}
		
		#endregion
		
		#region Constructor
		
		/// <summary>
		/// Erstellt ein neues AnlZotSchema.
		/// </summary>
		public AnlZotSchema()
			: this(true)
		{
		}
		
		/// <summary>
		/// Erstellt eine neue AnlZotSchema-Instanz, die einen Container anlegen kann.
		/// </summary>
		internal AnlZotSchema(bool createFromScratch)
		{
			// When true, a throwaway data object is created only to take over its container, type
			// name and new-state flags; when false, DataContainer is left for the caller to set,
			// as Create does.
			if (createFromScratch)
			{
				DataObject newObject = DataObject.CreateDataObject(null, "AnlZotSchema", false);
				this.DataContainer = newObject.DataContainer;
				this.TypeName = newObject.TypeName;
				this.IsNew = newObject.IsNew;
				this.IsNewItemAdded = newObject.IsNewItemAdded;
			}
		}
		
		/// <summary>
		/// Erstellt ein neues AnlZotSchema anhand eines Containers.
		/// </summary>
		public AnlZotSchema(DataRow data)
			: base(data, "AnlZotSchema")
		{
		}
		
		#endregion
		
		#region Serialization
		
		/// <summary>
		/// Stellt einen speziellen Konstruktor zur Verfügung, der bei der Deserialisierung verwendet wird.
		/// </summary>
		/// <param name="info">Ein <see cref="SerializationInfo"/>-Objekt, das die serialisierten Objektdaten mit der ausgelösten Ausnahme enthält. </param>
		/// <param name="context">Das <see cref="StreamingContext"/>-Objekt, das Informationen über die Datenquelle oder das -ziel enthält. </param>
		private AnlZotSchema(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		
		#endregion
		#region Data-Properties
		/// <summary>
		/// Index 0; each property's index must match its slot in ToArray and the mapping in
		/// AnlZotSchemaConstants, or names and values point at different columns.
		/// </summary>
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
		/// The getter unboxes exactly, so the stored value must be a boxed Char; any other boxed
		/// type throws InvalidCastException.
		/// </summary>
		public Char ZotSchema
		{
			get
			{
				return (Char)GetPropertyValue(1);
			}
			set
			{
				SetPropertyValue(1, value);
			}
		}
		
		
		public Int16 Ebene
		{
			get
			{
				return (Int16)GetPropertyValue(2);
			}
			set
			{
				SetPropertyValue(2, value);
			}
		}
		
		
		/// <summary>
		/// The only nullable value here: the Char? cast turns a null from GetPropertyValue into
		/// null, while the non-nullable casts above would throw on null.
		/// </summary>
		public Char? NumArt
		{
			get
			{
				return (Char?)GetPropertyValue(3);
			}
			set
			{
				SetPropertyValue(3, value);
			}
		}
		
		
		public String ZotSchemaName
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
		
		
		
		#endregion
		
		#region IAnlZotSchema Member
		/// <summary>
		/// These explicit interface members forward to the public Clone, Copy and Equals and cast
		/// the result back to the interface type.
		/// </summary>
		IAnlZotSchema IAnlZotSchema.Clone()
		{
			return (IAnlZotSchema)Clone();
		}
		
		IAnlZotSchema IAnlZotSchema.Copy()
		{
			return (IAnlZotSchema)Copy();
		}
		
		bool IAnlZotSchema.Equals(IAnlZotSchema obj)
		{
			return Equals(obj);
		}
		#endregion
		#region IInternalDataObject Member
		
		/// <summary>
		/// The clone gets a new container from CreateContainer and receives only the properties;
		/// data properties stay behind, which is what sets it apart from Copy.
		/// </summary>
		public override IDataObject Clone()
		{
			AnlZotSchema result = new AnlZotSchema(this.CreateContainer());
			result.InitClone();
			result.CopyAllProperties(this);
			return result;
		}

		public override IDataObject Copy()
		{
			AnlZotSchema result = new AnlZotSchema(this.CreateContainer());
			result.InitClone();
			result.CopyAllProperties(this);
			result.CopyAllDataProperties(this);
			return result;
		}
		#endregion
		#region INameConversion
		public override String NameFromIndex(int propertyIndex)
		{
			return AnlZotSchemaConstants.NameFromIndex(propertyIndex);
		}
		
		public override int IndexFromName(string propertyName)
		{
			return AnlZotSchemaConstants.IndexFromName(propertyName);
		}
		
		/// <summary>
		/// Returns the five values in column order, so data[3] holds NumArt and may be null.
		/// </summary>
		public override object[] ToArray()
		{
			object[] data = new Object[5];
			data[0] = MdtId;
			data[1] = ZotSchema;
			data[2] = Ebene;
			data[3] = NumArt;
			data[4] = ZotSchemaName;
			return data;
		}
		
		#endregion
		StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}
	}
}
