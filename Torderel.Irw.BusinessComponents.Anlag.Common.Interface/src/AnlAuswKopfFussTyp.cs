/*
 * Wraps one AnlAuswKopfFussTyp row as a typed, serializable data object with seven positional
 * properties: three ints and four single chars. Each property reads and writes its slot in
 * MappedDataObjectBase through GetPropertyValue and SetPropertyValue by a fixed index from 0 to 6.
 * NameFromIndex, IndexFromName and ToArray rely on that same order. An object comes either from
 * scratch, by adopting the container and flags of a new framework data object, or from an existing
 * row through Create or the DataRow constructor. Clone and Copy both build a fresh container,
 * prepare it and copy the properties, and Copy also copies the data properties.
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
#region AnlAuswKopfFussTyp

	/// <summary>
	/// Object definition class for a AnlAuswKopfFussTyp object.
	/// </summary>
	[Serializable()]
	[DBInfo( Alias="AnlAuswKopfFussTyp" )]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "Cockpit", "" )]
	public sealed class AnlAuswKopfFussTyp : MappedDataObjectBase, IAnlAuswKopfFussTyp, IBaseObject
    {		
#region Constructors

		/// <summary> Method for IrW data container.</summary>
		[DataObjectCreator]
		public static AnlAuswKopfFussTyp Create( System.Data.DataRow dataContainer, 
			string typeName)
		{
			// Passing false skips building a container. The given row and type name are then
			// assigned, so the object works directly on the caller's row.
			return new AnlAuswKopfFussTyp(false) 
			{ 
				DataContainer = dataContainer, 
				TypeName = typeName 
			};
		}

		/// <summary>Create a new empty data object.</summary>
		public AnlAuswKopfFussTyp() : this(true) { }

		/// <summary>
		/// Normal constructor with or without creating a new data container.
		/// </summary> 
		internal AnlAuswKopfFussTyp( bool createFromScratch )
		{
			// When true, a framework data object of type AnlAuswKopfFussTyp is created only so its
			// container can be taken over. When false, the object has no container until one is
			// assigned, as Create does.
			if ( createFromScratch )
			{
				Torderel.Framework.Data.Daly.DataObjects.DataObject newData = 
                    Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(
					null, "AnlAuswKopfFussTyp", false) as Torderel.Framework.Data.Daly.DataObjects.DataObject;

				// All four values are taken over so the object matches the newly created data
				// object, including its IsNew and IsNewItemAdded state.
				DataContainer = newData.DataContainer;
				TypeName = newData.TypeName;
				IsNew = newData.IsNew;
				IsNewItemAdded = newData.IsNewItemAdded;
			}
		}

		///<summary>Constructor for internal use only.</summary>
		public AnlAuswKopfFussTyp( DataRow data ) : base(data, "AnlAuswKopfFussTyp") { }

		///<summary>Constructor for serialization.</summary>
		private AnlAuswKopfFussTyp(SerializationInfo info, StreamingContext context) : 
			base(info, context) { }

#endregion

		/// <summary>
		/// Get and set values for the properties:
		/// Torderel.Irw.Kernel.DACAnlAuswKopfFussTyp.MdtId.
		/// </summary>
		public int MdtId
		{
			get
			{
				// Index 0 must match position 0 in ToArray and in AnlAuswKopfFussTypConstants. The
				// value returned must be a boxed int, or the unboxing cast throws, for example on
				// DBNull.
				return (int)GetPropertyValue( 0 );
			}

			set
			{
				SetPropertyValue( 0, value );
			}
		}

		/// <summary>
		/// Get and set values for the properties:
		/// Torderel.Irw.Kernel.DACAnlAuswKopfFussTyp.KopfId.
		/// </summary>
		public int KopfId
		{
			get
			{
				// KopfId and TypId follow the same rules at indices 1 and 2.
				return (int)GetPropertyValue( 1 );
			}

			set
			{
				SetPropertyValue( 1, value );
			}
		}

		/// <summary>
		/// Get and set values for the properties:
		/// Torderel.Irw.Kernel.DACAnlAuswKopfFussTyp.TypId.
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
		/// Torderel.Irw.Kernel.DACAnlAuswKopfFussTyp.Ausgeben.
		/// </summary>
		public char Ausgeben
		{
			get
			{
				// The value is kept as a single char, not a bool, and the returned value must be a
				// boxed char for this cast to succeed. Indices 4 to 6 below work the same way.
				return (char)GetPropertyValue( 3 );
			}

			set
			{
				SetPropertyValue( 3, value );
			}
		}

		/// <summary>
		/// Get and set values for the properties:
		/// Torderel.Irw.Kernel.DACAnlAuswKopfFussTyp.Leerzeilen.
		/// </summary>
		public char Leerzeilen
		{
			get
			{
				return (char)GetPropertyValue( 4 );
			}

			set
			{
				SetPropertyValue( 4, value );
			}
		}

		/// <summary>
		/// Get and set values for the properties:
		/// Torderel.Irw.Kernel.DACAnlAuswKopfFussTyp.Trennlinie.
		/// </summary>
		public char Trennlinie
		{
			get
			{
				return (char)GetPropertyValue( 5 );
			}

			set
			{
				SetPropertyValue( 5, value );
			}
		}

		/// <summary>
		/// Get and set values for the properties:
		/// Torderel.Irw.Kernel.DACAnlAuswKopfFussTyp.Filterkriterien.
		/// </summary>
		public char Filterkriterien
		{
			get
			{
				return (char)GetPropertyValue( 6 );
			}

			set
			{
				SetPropertyValue( 6, value );
			}
		}
#region IAnlAuswKopfFussTyp Members

		/// <summary>
		/// Method to create a clone of this object and return it.
		/// </summary>
		/// <returns> Clone of this object.</returns>
		IAnlAuswKopfFussTyp IAnlAuswKopfFussTyp.Clone()
		{
			// Binds to the public Clone override, not to this explicit member, so the call does
			// not recurse. Copy does the same.
			return (IAnlAuswKopfFussTyp)this.Clone();
		}

		/// <summary>
		/// Method to create a copy of this object and return it.
		/// </summary>
		/// <returns> Copy of this object.</returns>
		IAnlAuswKopfFussTyp IAnlAuswKopfFussTyp.Copy()
		{
			return (IAnlAuswKopfFussTyp)this.Copy();
		}

		/// <summary>
		/// The standard equals method.
		/// Checks if two objects are identical.
		/// </summary>
		/// <returns>true, if the objects are identical.</returns>
		bool IAnlAuswKopfFussTyp.Equals( IAnlAuswKopfFussTyp obj )
		{
			// call implementation from base class
			return this.Equals( obj );
		}

#endregion // IAnlAuswKopfFussTyp Members
#region ICloneable Members

		/// <summary> The standard clone method.
		/// </summary>
		/// <returns>a new nearly empty object.</returns>
		public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone()
		{
			// Built through the public DataRow constructor over a new container from
			// CreateContainer, rather than over this object's DataContainer.
			AnlAuswKopfFussTyp newObj = 
				new AnlAuswKopfFussTyp(this.CreateContainer());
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
			AnlAuswKopfFussTyp newObj = 
				new AnlAuswKopfFussTyp(this.CreateContainer());
			// prepare the new container in regard to temporal data and 
			// additional key columns
			newObj.InitClone();
			// copy property infos of this object to the new object
			newObj.CopyAllProperties(this);
			// This extra step after CopyAllProperties is the only difference from Clone.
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
			// Delegates to the constants class, whose index order must match the GetPropertyValue
			// indices used by the properties above.
			return AnlAuswKopfFussTypConstants.NameFromIndex( propertyIndex );
		}

		/// <summary>
		/// Function to determine the property index from a property name.
		/// </summary>
		/// <param name="propertyName"> The property name.</param>
		/// <returns> The index for the internal property name or -1 if invalid name.</returns>
		public override int IndexFromName( string propertyName )
		{
			return AnlAuswKopfFussTypConstants.IndexFromName( propertyName );
		}
		/// <summary>
		/// An method that gives all properties from the object back to the caller.
		/// ATTENTION: Only for internal use
		/// </summary>
		/// <returns>all properties from the object.</returns>
		public override object[] ToArray()
		{
            // The array follows index order 0 to 6. Reading each property runs its cast, so an
            // unexpected stored value throws here as well.
            return new object[]{
                this.MdtId,
                this.KopfId,
                this.TypId,
                this.Ausgeben,
                this.Leerzeilen,
                this.Trennlinie,
                this.Filterkriterien};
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
