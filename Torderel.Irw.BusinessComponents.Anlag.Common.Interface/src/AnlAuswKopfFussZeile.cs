/*
 * Wraps one AnlAuswKopfFussZeile row as a typed, serializable data object with eight positional
 * properties: four ints, one char and three strings. Each property reads and writes its slot in
 * MappedDataObjectBase by a fixed index from 0 to 7 through GetPropertyValue and SetPropertyValue.
 * NameFromIndex, IndexFromName and ToArray depend on the same order. An object is created either
 * from scratch, by adopting a new framework data object's container and flags, or over an existing
 * row through Create or the DataRow constructor. Clone and Copy both put a fresh container in
 * place, prepare it and copy the properties, and Copy also copies the data properties.
 */
using System;
using System.Data;
using System.Security.Permissions;
using System.Collections.Specialized;
using System.Runtime.Serialization;

using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
#region AnlAuswKopfFussZeile

	/// <summary>
	/// Object definition class for a AnlAuswKopfFussZeile object.
	/// </summary>
	[Serializable()]
	[DBInfo( Alias="AnlAuswKopfFussZeile" )]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "Cockpit", "" )]
	public sealed class AnlAuswKopfFussZeile : MappedDataObjectBase, IAnlAuswKopfFussZeile, IBaseObject
    {		
#region Constructors

		/// <summary> Method for IrW data container.</summary>
		[DataObjectCreator]
		public static AnlAuswKopfFussZeile Create( System.Data.DataRow dataContainer, 
			string typeName)
		{
			// False skips container creation. The caller's row and type name are then assigned, so
			// the object reads and writes that row directly.
			return new AnlAuswKopfFussZeile(false) 
			{ 
				DataContainer = dataContainer, 
				TypeName = typeName 
			};
		}

		/// <summary>Create a new empty data object.</summary>
		public AnlAuswKopfFussZeile() : this(true) { }

		/// <summary>
		/// Normal constructor with or without creating a new data container.
		/// </summary> 
		internal AnlAuswKopfFussZeile( bool createFromScratch )
		{
			// When true, a framework data object of type AnlAuswKopfFussZeile is created only so
			// its container can be taken over. When false, no container exists until one is
			// assigned, as Create does.
			if ( createFromScratch )
			{
				Torderel.Framework.Data.Daly.DataObjects.DataObject newData = 
                    Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(
					null, "AnlAuswKopfFussZeile", false) as Torderel.Framework.Data.Daly.DataObjects.DataObject;

				// All four values are copied so the object starts in the same state as the new
				// data object, including IsNew and IsNewItemAdded.
				DataContainer = newData.DataContainer;
				TypeName = newData.TypeName;
				IsNew = newData.IsNew;
				IsNewItemAdded = newData.IsNewItemAdded;
			}
		}

		///<summary>Constructor for internal use only.</summary>
		public AnlAuswKopfFussZeile( DataRow data ) : base(data, "AnlAuswKopfFussZeile") { }

		///<summary>Constructor for serialization.</summary>
		private AnlAuswKopfFussZeile(SerializationInfo info, StreamingContext context) : 
			base(info, context) { }

#endregion

		/// <summary>
		/// Get and set values for the properties:
		/// Torderel.Irw.Kernel.DACAnlAuswKopfFussZeile.MdtId.
		/// </summary>
		public int MdtId
		{
			get
			{
				// Index 0 must match position 0 in ToArray and in AnlAuswKopfFussZeileConstants.
				// The stored value must be a boxed int, or the unboxing cast throws, for example
				// on DBNull. The int properties at indices 1 to 3 follow the same rule.
				return (int)GetPropertyValue( 0 );
			}

			set
			{
				SetPropertyValue( 0, value );
			}
		}

		/// <summary>
		/// Get and set values for the properties:
		/// Torderel.Irw.Kernel.DACAnlAuswKopfFussZeile.KopfId.
		/// </summary>
		public int KopfId
		{
			get
			{
				return (int)GetPropertyValue( 1 );
			}

			set
			{
				SetPropertyValue( 1, value );
			}
		}

		/// <summary>
		/// Get and set values for the properties:
		/// Torderel.Irw.Kernel.DACAnlAuswKopfFussZeile.TypId.
		/// </summary>
		public int TypId
		{
			get
			{
				return (int)GetPropertyValue( 2 );
			}

			set
			{
				SetPropertyValue( 2, value );
			}
		}

		/// <summary>
		/// Get and set values for the properties:
		/// Torderel.Irw.Kernel.DACAnlAuswKopfFussZeile.ZeileId.
		/// </summary>
		public int ZeileId
		{
			get
			{
				return (int)GetPropertyValue( 3 );
			}

			set
			{
				SetPropertyValue( 3, value );
			}
		}

		/// <summary>
		/// Get and set values for the properties:
		/// Torderel.Irw.Kernel.DACAnlAuswKopfFussZeile.Ausgeben.
		/// </summary>
		public char Ausgeben
		{
			get
			{
				// The value is kept as a single char, and the stored value must be a boxed char
				// for this cast to succeed.
				return (char)GetPropertyValue( 4 );
			}

			set
			{
				SetPropertyValue( 4, value );
			}
		}

		/// <summary>
		/// Get and set values for the properties:
		/// Torderel.Irw.Kernel.DACAnlAuswKopfFussZeile.Inhalt1.
		/// </summary>
		public string Inhalt1
		{
			get
			{
				// The string cast accepts null but throws on DBNull or any value that is not a
				// string. The same applies to Inhalt2 and Inhalt3 at indices 6 and 7.
				return (string)GetPropertyValue( 5 );
			}

			set
			{
				SetPropertyValue( 5, value );
			}
		}

		/// <summary>
		/// Get and set values for the properties:
		/// Torderel.Irw.Kernel.DACAnlAuswKopfFussZeile.Inhalt2.
		/// </summary>
		public string Inhalt2
		{
			get
			{
				return (string)GetPropertyValue( 6 );
			}

			set
			{
				SetPropertyValue( 6, value );
			}
		}

		/// <summary>
		/// Get and set values for the properties:
		/// Torderel.Irw.Kernel.DACAnlAuswKopfFussZeile.Inhalt3.
		/// </summary>
		public string Inhalt3
		{
			get
			{
				return (string)GetPropertyValue( 7 );
			}

			set
			{
				SetPropertyValue( 7, value );
			}
		}
#region IAnlAuswKopfFussZeile Members

		/// <summary>
		/// Method to create a clone of this object and return it.
		/// </summary>
		/// <returns> Clone of this object.</returns>
		IAnlAuswKopfFussZeile IAnlAuswKopfFussZeile.Clone()
		{
			// Binds to the public Clone override, not to this explicit member, so the call does
			// not recurse. Copy does the same.
			return (IAnlAuswKopfFussZeile)this.Clone();
		}

		/// <summary>
		/// Method to create a copy of this object and return it.
		/// </summary>
		/// <returns> Copy of this object.</returns>
		IAnlAuswKopfFussZeile IAnlAuswKopfFussZeile.Copy()
		{
			return (IAnlAuswKopfFussZeile)this.Copy();
		}

		/// <summary>
		/// The standard equals method.
		/// Checks if two objects are identical.
		/// </summary>
		/// <returns>true, if the objects are identical.</returns>
		bool IAnlAuswKopfFussZeile.Equals( IAnlAuswKopfFussZeile obj )
		{
			// call implementation from base class
			return this.Equals( obj );
		}

#endregion // IAnlAuswKopfFussZeile Members
#region ICloneable Members

		/// <summary> The standard clone method.
		/// </summary>
		/// <returns>a new nearly empty object.</returns>
		public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone()
		{
			// Built through the public DataRow constructor over a new container from
			// CreateContainer, not over this object's DataContainer.
			AnlAuswKopfFussZeile newObj = 
				new AnlAuswKopfFussZeile(this.CreateContainer());
			// prepare the new container in regard to temporal data and 
			// additional key columns
			newObj.InitClone();
			// copy property infos of this object to the new object
			newObj.CopyAllProperties(this);
			return newObj;
		}
#endregion // ICloneable Members
#region IDataObject Members

		/// <summary> The standard copy method. </summary>
		/// <returns>a new nearly full copied object.</returns>
		public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy()
		{
			AnlAuswKopfFussZeile newObj = 
				new AnlAuswKopfFussZeile(this.CreateContainer());
			// prepare the new container in regard to temporal data and 
			// additional key columns
			newObj.InitClone();
			// copy property infos of this object to the new object
			newObj.CopyAllProperties(this);
			// This extra step after CopyAllProperties is what separates Copy from Clone.
			newObj.CopyAllDataProperties(this);
			return newObj;
		}

		/// <summary>
		/// Function to determine the property name from a property index.
		/// </summary>
		/// <param name="propertyIndex"> The property index.</param>
		/// <returns> The internal property name for the property index or null if invalid index.</returns>
		public override string NameFromIndex( int propertyIndex )
		{
			// The constants class must use the same index order as the GetPropertyValue calls
			// above, 0 to 7.
			return AnlAuswKopfFussZeileConstants.NameFromIndex( propertyIndex );
		}

		/// <summary>
		/// Function to determine the property index from a property name.
		/// </summary>
		/// <param name="propertyName"> The property name.</param>
		/// <returns> The index for the internal property name or -1 if invalid name.</returns>
		public override int IndexFromName( string propertyName )
		{
			return AnlAuswKopfFussZeileConstants.IndexFromName( propertyName );
		}
		/// <summary>
		/// An method that gives all properties from the object back to the caller.
		/// ATTENTION: Only for internal use
		/// </summary>
		/// <returns>all properties from the object.</returns>
		public override object[] ToArray()
		{
            // The array follows index order 0 to 7. Each property read runs its cast, so an
            // unexpected stored value throws here too.
            return new object[]{
                this.MdtId,
                this.KopfId,
                this.TypId,
                this.ZeileId,
                this.Ausgeben,
                this.Inhalt1,
                this.Inhalt2,
                this.Inhalt3};
		}
#endregion IDataObject Members
        #region IBaseObject Members

        StringCollection IBaseObject.GetPropertyNames()
        {
            // An explicit IBaseObject member that only forwards to the base implementation.
            return base.GetPropertyNames();
        }
        #endregion
}
#endregion
}
