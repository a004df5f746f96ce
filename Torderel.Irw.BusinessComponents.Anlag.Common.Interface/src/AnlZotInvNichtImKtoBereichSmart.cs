/*
 * Holds one database row of four nullable fields (two integer ids and two strings) and gives
 * several ways to reach them: typed properties, an ordinal indexer, a name indexer backed by a
 * lazily built accessor table, and a value array. Rows come in through the Init overloads, either
 * by fixed column position or through an ordinal map for partial selections. Every write path goes
 * through the property setters, so change notifications fire the same way whichever route is used.
 * A generic comparer sorts by a list of fields. A nested type description provider replaces the
 * data-binding property list with four typed descriptors.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using System.Text;
	using Torderel.Framework.Dataelements;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;
	
	/// <summary>
	/// The TypeDescriptionProvider attribute makes TypeDescriptor-based binding ask the nested
	/// provider below for this type's properties, instead of using plain reflection.
	/// </summary>
	[ Serializable()
	, GeneratedCode( "Cockpit", "" )
	, DBInfo( Alias = "AnlZotInvNichtImKtoBereich" )
	, DataContract
	// declaration of the type description provider
	, TypeDescriptionProvider( typeof( AnlZotInvNichtImKtoBereichSmart.AnlZotInvNichtImKtoBereichSmartTypeDescriptionProvider ) )
	]
	public sealed class AnlZotInvNichtImKtoBereichSmart : SmartDataObject, IAnlZotInvNichtImKtoBereich, IBaseObject
 	{
		#region Constructors


		/// <summary>
		/// All four backing fields start as null, so a new instance raises no notification until a
		/// field is set to a non-null value.
		/// </summary>
		public AnlZotInvNichtImKtoBereichSmart()
		{
		}
 		#endregion Constructors

		#region Properties

		/// <summary>
		/// XKontoNr
		/// </summary>
		[ DataMember(Name = "XKontoNr")
		, Dataelement( 262, "Torderel.Irw.ProjectInventory" )
		, TypeConverter( typeof( DataelementValueTypeConverter ) )
		, DisplayName("XKontoNr")
		, Browsable( true )
		, ReadOnly( false )
		]
		public Int32? XKontoNr
		{
			get 
			{ 
				return this._XKontoNr;
			}
			set 
			{ 
				// The static object.Equals compares by value, so writing the same number again, or
				// null over null, raises no event; setting 5 to 5 is silent, setting 5 to 6
				// notifies once.
				if( !Equals( this._XKontoNr, value ) )
				{
					this._XKontoNr = value;
					NotifyPropertyChanged( "XKontoNr" );
				}
			}
		}

		/// <summary>
		/// InventarNr
		/// </summary>
		[ DataMember(Name = "InventarNr")
		, Dataelement( 688, "Torderel.Irw.ProjectInventory" )
		, TypeConverter( typeof( DataelementValueTypeConverter ) )
		, DisplayName("InventarNr")
		, Browsable( true )
		, ReadOnly( false )
		]
		public String InventarNr
		{
			get 
			{ 
				return this._InventarNr;
			}
			set 
			{ 
				if( !Equals( this._InventarNr, value ) )
				{
					this._InventarNr = value;
					NotifyPropertyChanged( "InventarNr" );
				}
			}
		}

		/// <summary>
		/// InventarBez
		/// </summary>
		[ DataMember(Name = "InventarBez")
		, Dataelement( 575, "Torderel.Irw.ProjectInventory" )
		, TypeConverter( typeof( DataelementValueTypeConverter ) )
		, DisplayName("InventarBez")
		, Browsable( true )
		, ReadOnly( false )
		]
		public String InventarBez
		{
			get 
			{ 
				return this._InventarBez;
			}
			set 
			{ 
				if( !Equals( this._InventarBez, value ) )
				{
					this._InventarBez = value;
					NotifyPropertyChanged( "InventarBez" );
				}
			}
		}

		/// <summary>
		/// XWgId
		/// </summary>
		[ DataMember(Name = "XWgId")
		, Dataelement( 1548, "Torderel.Irw.ProjectInventory" )
		, TypeConverter( typeof( DataelementValueTypeConverter ) )
		, DisplayName("XWgId")
		, Browsable( true )
		, ReadOnly( false )
		]
		public Int32? XWgId
		{
			get 
			{ 
				return this._XWgId;
			}
			set 
			{ 
				if( !Equals( this._XWgId, value ) )
				{
					this._XWgId = value;
					NotifyPropertyChanged( "XWgId" );
				}
			}
		}

		#endregion Properties

		#region Methods 
		
		/// <summary>
		/// Creates a new instance of the object with the values of this one.
		/// </summary>
		/// <returns>A new instance of the object.</returns>
		public IAnlZotInvNichtImKtoBereich Clone()
		{
			IAnlZotInvNichtImKtoBereich clonedAnlZotInvNichtImKtoBereich = new AnlZotInvNichtImKtoBereichSmart();
			AnlZotInvNichtImKtoBereichSmart.Copy( clonedAnlZotInvNichtImKtoBereich, this );
			return clonedAnlZotInvNichtImKtoBereich;
		}
		
		/// <summary>
		/// Creates a deep copy of the object.
		/// </summary>
		/// <returns>A deep copy of the object.</returns>
		public IAnlZotInvNichtImKtoBereich Copy()
		{
			IAnlZotInvNichtImKtoBereich copiedAnlZotInvNichtImKtoBereich = new AnlZotInvNichtImKtoBereichSmart();
			// The static Copy assigns through the new object's setters, so every non-null source
			// field triggers a notification on the copy.
			AnlZotInvNichtImKtoBereichSmart.Copy( copiedAnlZotInvNichtImKtoBereich, this );
			return copiedAnlZotInvNichtImKtoBereich;
		}
		
		/// <summary>
		/// Compares an instance of IAnlZotInvNichtImKtoBereich with this instance by reference.
		/// </summary>
		/// <param name="item">IAnlZotInvNichtImKtoBereich instance.</param>
		/// <returns>true if both are the same instance, false otherwise.</returns>
		public bool Equals( IAnlZotInvNichtImKtoBereich item )
		{
			//returns true only if (item == this)
			if( item == this ) return true;
			else return false;
		}
		
		/// <summary>
		/// Get a field name from the index.
		/// </summary>
		/// <param name="propertyIndex">Index of the field.</param>
		/// <returns>Name of the field.</returns>
		public override string NameFromIndex( int propertyIndex )
		{
			// The ordinal mapping lives in the constants class, so the indexers, the comparer and
			// the reader Init all agree on one set of ordinals.
			return AnlZotInvNichtImKtoBereichConstants.NameFromIndex( propertyIndex );
		}
		
		/// <summary>
		/// Get the index of the property by the given name 
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>Index of the property.</returns>
		public int IndexFromName( string propertyName )
		{
			return AnlZotInvNichtImKtoBereichConstants.IndexFromName( propertyName );
		}
		
		[ Browsable( false ) ] 
		public override object this[ string index ]
		{
			get 
			{ 
				// Dictionary lookup by exact, case-sensitive name; an unknown name throws
				// KeyNotFoundException rather than returning null.
				var accessor = accessors.Value[index]; 
				return accessor.Item1( this ); 
			}
			set 
			{ 
				var accessor = accessors.Value[index]; 
				// The stored setter casts the value, so a boxed long passed for an Int32? property
				// throws InvalidCastException.
				accessor.Item2( this, value ); 
			}
		}
		
		[ Browsable( false ) ] 
		public override object this[ int index ]
		{
			get 
			{ 
				// Unknown ordinals read as null, so a null result cannot tell an unknown index
				// apart from an empty field.
				switch( index ) 
				{ 
					case (int) AnlZotInvNichtImKtoBereichConstants.Indices.XKontoNr : return this.XKontoNr; 
					case (int) AnlZotInvNichtImKtoBereichConstants.Indices.InventarNr : return this.InventarNr; 
					case (int) AnlZotInvNichtImKtoBereichConstants.Indices.InventarBez : return this.InventarBez; 
					case (int) AnlZotInvNichtImKtoBereichConstants.Indices.XWgId : return this.XWgId; 
					default : return null; 
				} 
			}
			set 
			{ 
				switch( index ) 
				{ 
					// The casts accept null or a boxed value of the exact type; any other type
					// throws InvalidCastException before the setter runs.
					case (int) AnlZotInvNichtImKtoBereichConstants.Indices.XKontoNr : this.XKontoNr = (Int32?)value; break; 
					case (int) AnlZotInvNichtImKtoBereichConstants.Indices.InventarNr : this.InventarNr = (String)value; break; 
					case (int) AnlZotInvNichtImKtoBereichConstants.Indices.InventarBez : this.InventarBez = (String)value; break; 
					case (int) AnlZotInvNichtImKtoBereichConstants.Indices.XWgId : this.XWgId = (Int32?)value; break; 
					default : throw new InvalidOperationException( "Unknown ordinal " + index ); 
				} 
			}
		}
 
		/// <summary>
		/// Get all field values as array.
		/// </summary>
		/// <returns>Array of all field values.</returns>
		public override object[] ToArray()
		{
			// The element order matches the column positions that Init(IDataReader) reads: account
			// number, inventory number, description, group id.
			return new object[]
			{
				this.XKontoNr, 
				this.InventarNr, 
				this.InventarBez, 
				this.XWgId
			};
		}

		/// <summary>
		/// Initilizes the properties of the Smart with the values of an rows of a IDataReader
		/// </summary>
		/// <param name="reader">Datareader to get the data from.</param>
		public override void Init( IDataReader reader )
		{
			// The reader must deliver exactly these four columns in this order. The IsDBNull
			// checks are needed because GetInt32 and GetString throw on a database null.
			this.XKontoNr = reader.IsDBNull( 0 ) ? (Int32?)null : reader.GetInt32( 0 ); 
			this.InventarNr = reader.IsDBNull( 1 ) ? (String)null : reader.GetString( 1 ); 
			this.InventarBez = reader.IsDBNull( 2 ) ? (String)null : reader.GetString( 2 ); 
			this.XWgId = reader.IsDBNull( 3 ) ? (Int32?)null : reader.GetInt32( 3 ); 
		}
		
		/// <summary>
		/// Initilizes the properties of the Smart with the values of a column selection of a IDataReader
		/// </summary>
		/// <param name="reader">Datareader to get the data from.</param>
		/// <param name="fieldArray">Indices of the fields beeing selected in the IDataReader.</param>
		public override void Init( IDataReader reader, int[] fieldArray )
		{
			// i is the reader column and fieldArray[i] the property ordinal it fills. With
			// fieldArray holding XWgId's ordinal, then XKontoNr's, column 0 goes to XWgId and
			// column 1 to XKontoNr. Properties not listed keep their previous values, and unknown
			// ordinals are skipped without error.
			for( int i = 0; i < fieldArray.Length; ++i )
			{
				switch( fieldArray[i] )
				{
					case (int) AnlZotInvNichtImKtoBereichConstants.Indices.XKontoNr : this.XKontoNr = reader.IsDBNull( i ) ? (Int32?)null : reader.GetInt32( i ); break; 
					case (int) AnlZotInvNichtImKtoBereichConstants.Indices.InventarNr : this.InventarNr = reader.IsDBNull( i ) ? (String)null : reader.GetString( i ); break; 
					case (int) AnlZotInvNichtImKtoBereichConstants.Indices.InventarBez : this.InventarBez = reader.IsDBNull( i ) ? (String)null : reader.GetString( i ); break; 
					case (int) AnlZotInvNichtImKtoBereichConstants.Indices.XWgId : this.XWgId = reader.IsDBNull( i ) ? (Int32?)null : reader.GetInt32( i ); break; 
				}
			}
		}
		
		/// <summary>
		/// Copies the content of a IAnlZotInvNichtImKtoBereich object to this instance.
		/// </summary>
		/// <param name="item">IAnlZotInvNichtImKtoBereich object to handle.</param>
		public void Init( IAnlZotInvNichtImKtoBereich item )
		{
			// Copies from item into this instance through the setters, so only fields whose values
			// actually change raise notifications here.
			AnlZotInvNichtImKtoBereichSmart.Copy( this, item );
		}
		
		/// <summary>
		/// Copies the content of a IAnlZotInvNichtImKtoBereich object to another one of its kind.
		/// </summary>
		/// <param name="dest">Destination object.</param>
		/// <param name="src">Source object.</param>
		public static void Copy( IAnlZotInvNichtImKtoBereich dest, IAnlZotInvNichtImKtoBereich src )
		{
			// A shallow field-by-field assignment; strings are immutable, so sharing the
			// references is enough. A null dest or src throws NullReferenceException.
			dest.XKontoNr = src.XKontoNr; 
			dest.InventarNr = src.InventarNr; 
			dest.InventarBez = src.InventarBez; 
			dest.XWgId = src.XWgId; 
		}

		/// <summary>
		/// The sort field names are resolved to ordinals once, when the comparer is built, not on
		/// each comparison.
		/// </summary>
		public static IComparer<T> GetComparer<T>( SortField[] sortFields ) where T : IAnlZotInvNichtImKtoBereich
		{
			return new AnlZotInvNichtImKtoBereichComparer<T>( sortFields );
		}

		sealed class AnlZotInvNichtImKtoBereichComparer<T> : IComparer<T> where T : IAnlZotInvNichtImKtoBereich
		{
			private readonly SortField[] sortFields;
			/// <summary>
			/// Runs parallel to sortFields: columnIndex[k] is the ordinal of
			/// sortFields[k].PropertyName.
			/// </summary>
			private readonly int[] columnIndex;

			public AnlZotInvNichtImKtoBereichComparer( SortField[] fields )
			{
				this.sortFields = fields;
				var fieldCount = this.sortFields.Length;
				this.columnIndex = new int[fieldCount];
				for( int fieldIndex = 0; fieldIndex < fieldCount; fieldIndex++ )
				{
					columnIndex[fieldIndex] = AnlZotInvNichtImKtoBereichConstants.IndexFromName( this.sortFields[fieldIndex].PropertyName );
				}
			}

			public int Compare( T x, T y )
			{
				// The same instance, including two null references, compares equal without
				// touching any field.
				if( ReferenceEquals( x, y ) )
					return 0;

				var fieldCount = this.sortFields.Length;
				int compareResult = 0;
				// The loop stops at the first field that differs, so later fields only break ties.
				// Sorting by XKontoNr then InventarNr, two items with account 100 are ordered by
				// their inventory numbers.
				for( int fieldIndex = 0; fieldIndex < fieldCount && compareResult == 0; fieldIndex++ )
				{
					// An ordinal matching no case leaves compareResult at 0, so that sort field
					// has no effect.
					switch( columnIndex[fieldIndex] )
					{
						// For the integer fields null sorts before any value: null against 5 gives
						// -1, and 5 against null gives 1.
						case (int) AnlZotInvNichtImKtoBereichConstants.Indices.XKontoNr : compareResult = x.XKontoNr == null ? ( y.XKontoNr == null ? 0 : -1 ) : ( y.XKontoNr == null ? 1 : x.XKontoNr.Value.CompareTo( y.XKontoNr.Value ) ); break; 
						// When x is null the result is -1 or 0. When only y is null,
						// String.CompareTo returns a positive value, so nulls still come first.
						// Non-null strings compare culture-sensitively under the current culture.
						case (int) AnlZotInvNichtImKtoBereichConstants.Indices.InventarNr : compareResult = x.InventarNr == null ? ( y.InventarNr == null ? 0 : -1 ) : x.InventarNr.CompareTo( y.InventarNr ); break; 
						case (int) AnlZotInvNichtImKtoBereichConstants.Indices.InventarBez : compareResult = x.InventarBez == null ? ( y.InventarBez == null ? 0 : -1 ) : x.InventarBez.CompareTo( y.InventarBez ); break; 
						case (int) AnlZotInvNichtImKtoBereichConstants.Indices.XWgId : compareResult = x.XWgId == null ? ( y.XWgId == null ? 0 : -1 ) : ( y.XWgId == null ? 1 : x.XWgId.Value.CompareTo( y.XWgId.Value ) ); break; 
					}
					// Only non-zero results are negated, so in descending order nulls move to the
					// end and ties stay ties for the next field.
					if( compareResult != 0 && sortFields[fieldIndex].Direction == ListSortDirection.Descending )
						compareResult = -compareResult;
				}
				
				return compareResult;
			}
		}

		#endregion Methods



 

		#region Fields (AnlZotInvNichtImKtoBereichSmart) 

 		/// <summary>
 		/// Backing fields for the properties; null stands for a database null.
 		/// </summary>
 		private Int32? _XKontoNr;
 		private String _InventarNr;
 		private String _InventarBez;
 		private Int32? _XWgId; 
 		#endregion Fields
 
 		#region Dynamic accessors implementation

            /// <summary>
            /// Built once, on first use of the name indexer, and shared by every instance. The true
            /// argument makes Lazy thread-safe, so concurrent first calls build only one table. Its
            /// capacity comes from the count of PropertiesEnum names.
            /// </summary>
            private static readonly Lazy<IDictionary<string, Tuple<Func<AnlZotInvNichtImKtoBereichSmart, object>, Action<AnlZotInvNichtImKtoBereichSmart, object>>>> accessors = new Lazy<IDictionary<string, Tuple<Func<AnlZotInvNichtImKtoBereichSmart, object>, Action<AnlZotInvNichtImKtoBereichSmart, object>>>>( 
 				() => 
 				{ 
 					IDictionary<string, Tuple<Func<AnlZotInvNichtImKtoBereichSmart, object>, Action<AnlZotInvNichtImKtoBereichSmart, object>>> dataSetAccessors = new Dictionary<string, Tuple<Func<AnlZotInvNichtImKtoBereichSmart, object>, Action<AnlZotInvNichtImKtoBereichSmart, object>>>( Enum.GetNames( typeof( AnlZotInvNichtImKtoBereichConstants.PropertiesEnum ) ).Length ); 
 					dataSetAccessors.Add( "XKontoNr", new Tuple<Func<AnlZotInvNichtImKtoBereichSmart, object>, Action<AnlZotInvNichtImKtoBereichSmart, object>>( ( smart ) => smart.XKontoNr, ( smart, value ) => smart.XKontoNr = (Int32?)value) ); 
 					dataSetAccessors.Add( "InventarNr", new Tuple<Func<AnlZotInvNichtImKtoBereichSmart, object>, Action<AnlZotInvNichtImKtoBereichSmart, object>>( ( smart ) => smart.InventarNr, ( smart, value ) => smart.InventarNr = (String)value) ); 
 					dataSetAccessors.Add( "InventarBez", new Tuple<Func<AnlZotInvNichtImKtoBereichSmart, object>, Action<AnlZotInvNichtImKtoBereichSmart, object>>( ( smart ) => smart.InventarBez, ( smart, value ) => smart.InventarBez = (String)value) ); 
 					dataSetAccessors.Add( "XWgId", new Tuple<Func<AnlZotInvNichtImKtoBereichSmart, object>, Action<AnlZotInvNichtImKtoBereichSmart, object>>( ( smart ) => smart.XWgId, ( smart, value ) => smart.XWgId = (Int32?)value) ); 
 					return dataSetAccessors; 
 				}, true ); 
 
 		/// <summary>
 		/// Supplies the custom descriptor for any type or instance it is asked about.
 		/// </summary>
 		private sealed class AnlZotInvNichtImKtoBereichSmartTypeDescriptionProvider : TypeDescriptionProvider
 		{
 			private readonly ICustomTypeDescriptor parentTypeDescriptor;
 			private ICustomTypeDescriptor currentTypeDescriptor;
 
 			/// <summary>
 			/// The parent descriptor comes from the provider TypeDescriptor returns for this type
 			/// and provides the base property metadata that the custom descriptor wraps.
 			/// </summary>
 			public AnlZotInvNichtImKtoBereichSmartTypeDescriptionProvider() : base( TypeDescriptor.GetProvider( typeof( AnlZotInvNichtImKtoBereichSmart ) ) )
 			{
 				this.parentTypeDescriptor = TypeDescriptor.GetProvider( typeof( AnlZotInvNichtImKtoBereichSmart ) ).GetTypeDescriptor( typeof( AnlZotInvNichtImKtoBereichSmart ) );
 			}
 
 			public override ICustomTypeDescriptor GetTypeDescriptor( Type objectType, object instance )
 			{
 				// The descriptor is created on first request and the same one is returned on every
 				// later call.
 				return currentTypeDescriptor ?? ( currentTypeDescriptor = new AnlZotInvNichtImKtoBereichSmartTypeDescriptor( this.parentTypeDescriptor ) );
 			}
 		}
 
 		private sealed class AnlZotInvNichtImKtoBereichSmartTypeDescriptor : CustomTypeDescriptor
 		{
 			public AnlZotInvNichtImKtoBereichSmartTypeDescriptor( ICustomTypeDescriptor parentTypeDescriptor ) : base( parentTypeDescriptor )
 			{
 			}
 
 			/// <summary>
 			/// Each new descriptor wraps the reflected descriptor of the same name together with
 			/// typed lambdas that call the property's own getter and setter, so bound edits go
 			/// through the change check and notification. Only these four properties are exposed;
 			/// any other property that base.GetProperties reports is left out.
 			/// </summary>
 			public override PropertyDescriptorCollection GetProperties()
 			{
 				var properties = base.GetProperties();
 				var result = new List<PropertyDescriptor>
 				{
					new SmartObjectPropertyDescriptor<AnlZotInvNichtImKtoBereichSmart, Int32?>( properties["XKontoNr"], ( obj, value ) => obj.XKontoNr = value, obj => obj.XKontoNr ),
					new SmartObjectPropertyDescriptor<AnlZotInvNichtImKtoBereichSmart, String>( properties["InventarNr"], ( obj, value ) => obj.InventarNr = value, obj => obj.InventarNr ),
					new SmartObjectPropertyDescriptor<AnlZotInvNichtImKtoBereichSmart, String>( properties["InventarBez"], ( obj, value ) => obj.InventarBez = value, obj => obj.InventarBez ),
					new SmartObjectPropertyDescriptor<AnlZotInvNichtImKtoBereichSmart, Int32?>( properties["XWgId"], ( obj, value ) => obj.XWgId = value, obj => obj.XWgId )
 				};
 				// The true argument makes the returned collection read-only.
 				return new PropertyDescriptorCollection( result.ToArray(), true );
 			}
 		}
 
 		#endregion Dynamic accessors implementation
	}
}
