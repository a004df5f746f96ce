/*
 * Wraps a single DataRow of the AnlWirtschaftsgut table as a typed record. Every property reads
 * and writes a fixed slot by position through GetPropertyValue and SetPropertyValue. Those
 * positions, 0 to 14, must stay in step with AnlWirtschaftsgutConstants, which NameFromIndex and
 * IndexFromName delegate to, and with the order in ToArray. A record either builds its own empty
 * row (public constructor), is bound to an existing row (Create or the DataRow constructor), or is
 * restored by serialization. Clone and Copy both start from a fresh container and then copy
 * property state across.
 */
using System;
using System.Data;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
//--------------------------------------------------------------------
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// Represents one AnlWirtschaftsgut.<br/><br/>
	/// Generated like defined in <b>Specification Guideline 3.0</b>
	/// </summary>
	[
	Serializable(),
	GeneratedCode("Cockpit",""),
	DBInfo(Alias="AnlWirtschaftsgut"),
	]
	public sealed class AnlWirtschaftsgut : MappedDataObjectBase, IAnlWirtschaftsgut
	{

		/// <summary>
		/// Factory that AnlWirtschaftsgutList uses to wrap rows it already holds. It passes false
		/// so that no empty row is built, then binds the given row and type name.
		/// </summary>
		[DataObjectCreator]
		public static AnlWirtschaftsgut Create(DataRow dataContainer, string typeName)
		{
			return new AnlWirtschaftsgut(false) { DataContainer = dataContainer, TypeName = typeName };
		}

		/// <summary>
		/// Creates a new, empty instance of type <see cref="AnlWirtschaftsgut" />
		/// </summary>
		public AnlWirtschaftsgut()
			: this(true)
		{
		}

		/// <summary>
		/// Creates a new instance of type <see cref="AnlWirtschaftsgut" />
		/// </summary>
		internal AnlWirtschaftsgut(bool createFromScratch)
			: base()
		{
			// With true, an empty data object is created only to borrow its container, type name
			// and new-state flags, which gives this record a fresh row of its own. With false, the
			// container stays unset until the caller assigns one, as Create does.
			if (createFromScratch == true)
			{
				// create empty DataTable
				DataObject temp = (DataObject)CreateDataObject(null, "AnlWirtschaftsgut", false);
				this.DataContainer = temp.DataContainer;
				this.TypeName = temp.TypeName;
				this.IsNew = temp.IsNew;
				this.IsNewItemAdded = temp.IsNewItemAdded;
			}
		}

		public AnlWirtschaftsgut(DataRow data)
			: base(data, "AnlWirtschaftsgut")
		{
		}

		/// <summary>
		/// Creates a new instance of type <see cref="AnlWirtschaftsgut" />
		/// </summary>
		private AnlWirtschaftsgut(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Gets or sets the 'MdtId'	
		/// </summary>
		public Int32 MdtId
		{
			// The unboxing cast assumes the slot holds an Int32; a null or any other boxed type
			// makes it throw. The non-nullable properties below follow the same rule.
			get { return (Int32)this.GetPropertyValue(0); }
			set { SetPropertyValue(0, value); }		
		}
		
		/// <summary>
		/// Gets or sets the 'Bereich'	
		/// </summary>
		public Int16 Bereich
		{
			get { return (Int16)this.GetPropertyValue(1); }
			set { SetPropertyValue(1, value); }		
		}
		
		/// <summary>
		/// Gets or sets the 'WgId'	
		/// </summary>
		public Int32 WgId
		{
			get { return (Int32)this.GetPropertyValue(2); }
			set { SetPropertyValue(2, value); }		
		}
		
		/// <summary>
		/// Gets or sets the 'LebAkte'	
		/// </summary>
		public Char LebAkte
		{
			get { return (Char)this.GetPropertyValue(3); }
			set { SetPropertyValue(3, value); }		
		}
		
		/// <summary>
		/// Gets or sets the 'F_LebAkte'	
		/// </summary>
		public object F_LebAkte
		{
			// Returned without a cast, so the slot may hold a value of any type.
			get { return this.GetPropertyValue(4); }
			set { SetPropertyValue(4, value); }		
		}
		
		/// <summary>
		/// Gets or sets the 'WjAnlage'	
		/// </summary>
		public DateTime WjAnlage
		{
			get { return (DateTime)this.GetPropertyValue(5); }
			set { SetPropertyValue(5, value); }		
		}
		
		/// <summary>
		/// Gets or sets the 'RechDatum'	
		/// </summary>
		public DateTime? RechDatum
		{
			// Nullable casts let a null slot come back as null instead of throwing.
			get { return (DateTime?)this.GetPropertyValue(6); }
			set { SetPropertyValue(6, value); }		
		}
		
		/// <summary>
		/// Gets or sets the 'VgNr'	
		/// </summary>
		public Int32? VgNr
		{
			get { return (Int32?)this.GetPropertyValue(7); }
			set { SetPropertyValue(7, value); }		
		}
		
		/// <summary>
		/// Gets or sets the 'OberWgNr'	
		/// </summary>
		public Int32? OberWgNr
		{
			get { return (Int32?)this.GetPropertyValue(8); }
			set { SetPropertyValue(8, value); }		
		}
		
		/// <summary>
		/// Gets or sets the 'BtrNr'	
		/// </summary>
		public Int32? BtrNr
		{
			get { return (Int32?)this.GetPropertyValue(9); }
			set { SetPropertyValue(9, value); }		
		}
		
		/// <summary>
		/// Gets or sets the 'VollabgangMitAfa'	
		/// </summary>
		public Char? VollabgangMitAfa
		{
			get { return (Char?)this.GetPropertyValue(10); }
			set { SetPropertyValue(10, value); }		
		}
		
		/// <summary>
		/// Gets or sets the 'VollabgangDat'	
		/// </summary>
		public DateTime? VollabgangDat
		{
			get { return (DateTime?)this.GetPropertyValue(11); }
			set { SetPropertyValue(11, value); }		
		}
		
		/// <summary>
		/// Gets or sets the 'FehlerWj'	
		/// </summary>
		public DateTime? FehlerWj
		{
			get { return (DateTime?)this.GetPropertyValue(12); }
			set { SetPropertyValue(12, value); }		
		}
		
		/// <summary>
		/// Gets or sets the 'AnmId'	
		/// </summary>
		public Int32? AnmId
		{
			get { return (Int32?)this.GetPropertyValue(13); }
			set { SetPropertyValue(13, value); }		
		}
		
		/// <summary>
		/// Gets or sets the 'InvGuid'	
		/// </summary>
		public Guid? InvGuid
		{
			get { return (Guid?)this.GetPropertyValue(14); }
			set { SetPropertyValue(14, value); }		
		}
        

		/// <summary>
		/// Returns a deep copy of this object.
		/// </summary>
		IAnlWirtschaftsgut IAnlWirtschaftsgut.Clone()
		{
			return (IAnlWirtschaftsgut)(this.Clone());
		}

		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		IAnlWirtschaftsgut IAnlWirtschaftsgut.Copy()
		{
			return (IAnlWirtschaftsgut)(this.Copy());
		}

		/// <summary>
		/// Returns whether AnlWirtschaftsgut is equal to another AnlWirtschaftsgut.
		/// </summary>
		bool IAnlWirtschaftsgut.Equals(IAnlWirtschaftsgut obj)
		{
			// Inside the class, the explicit interface member cannot be reached through this. With
			// the object cast, the call goes to the object-based Equals of the base.
			return this.Equals((object)obj);
		}

		/// <summary>
		/// Returns a deep copy of this object.
		/// </summary>
		public override IDataObject Clone()
		{
			// Clone and Copy differ only in that Copy also calls CopyAllDataProperties. Both call
			// InitClone on the new record before any properties are copied into it.
			AnlWirtschaftsgut temp = new AnlWirtschaftsgut(this.CreateContainer());
			temp.InitClone();
			temp.CopyAllProperties(this);
			
			return temp;
		}

		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		public override IDataObject Copy()
		{
			AnlWirtschaftsgut temp = new AnlWirtschaftsgut(this.CreateContainer());
			temp.InitClone();
			temp.CopyAllProperties(this);
			temp.CopyAllDataProperties(this);

			return temp;
		}

		/// <summary>
		/// Returns the corresponding name for an property index.
		/// </summary>
		public override string NameFromIndex( int propertyIndex )
		{
			return AnlWirtschaftsgutConstants.NameFromIndex( propertyIndex );
		}

		/// <summary>
		/// Returns the corresponding index for a property name.
		/// </summary>
		public override int IndexFromName( string propertyName )
		{
			return AnlWirtschaftsgutConstants.IndexFromName( propertyName );
		}
				
		public override object[] ToArray()
		{
			// Values appear in slot order 0 to 14 and are read through the properties, so the same
			// casts apply and a null in a non-nullable slot makes this method throw.
			return new object[] {
							MdtId, 
							Bereich, 
							WgId, 
							LebAkte, 
							F_LebAkte, 
							WjAnlage, 
							RechDatum, 
							VgNr, 
							OberWgNr, 
							BtrNr, 
							VollabgangMitAfa, 
							VollabgangDat, 
							FehlerWj, 
							AnmId, 
							InvGuid};
		}

		StringCollection IBaseObject.GetPropertyNames()
		{
			// Forwards the explicit IBaseObject member to the base implementation.
			return base.GetPropertyNames();
		}
	}
}
