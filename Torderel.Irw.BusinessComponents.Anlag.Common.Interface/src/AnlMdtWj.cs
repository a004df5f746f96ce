/*
 * Represents one AnlMdtWj record as a typed view over the DataRow held by MappedDataObjectBase.
 * Every property reads or writes one slot by a fixed index from 0 to 66 through GetPropertyValue
 * and SetPropertyValue. ToArray uses the same order, and the names AnlMdtWjConstants maps to those
 * indices must agree with it. Instances come from four sources: the parameterless constructor,
 * which borrows a fresh container from a throwaway DataObject; the Create factory or the row
 * constructor, which bind an existing DataRow; or deserialization. Clone and Copy build a new
 * instance over CreateContainer and copy properties across, and Copy also copies data properties.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
	using System ;
	using System.Collections.Specialized ;
	using System.Data ;

	using global::Torderel.Framework.Data.Daly.DataObjects ;
	using global::Torderel.Irw.Kernel ;

	using IDataObjectCollection = global::Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection ;
	using IDataObject = global::Torderel.Framework.Data.Daly.DataObjects.IDataObject ;
	using System.Runtime.Serialization ;

	/// <summary Representation of a AnlMdtWj type.
	/// </summary>
	[ System.Serializable ]
	[ DBInfoAttribute( Alias = "AnlMdtWj" ) ,System.CodeDom.Compiler.GeneratedCode("Cockpit","")]
	public sealed class AnlMdtWj : MappedDataObjectBase , IAnlMdtWj
	{

		#region Constructors 

		/// <summary>
		/// Factory method for the specialized class instantiation.
		/// </summary>
		/// <param name="dataContainer">The data container containing actual data.</param>
		/// <param name="typeName">The name of the DAO class.</param>
		/// <returns>A new data object.</returns>
		/// <created>AUTO,14.03.2012</created>
		/// <changed>AUTO,14.03.2012</changed>
		[DataObjectCreator]
		public static AnlMdtWj Create( DataRow dataContainer, string typeName )
		{
			// The object initializer runs after the constructor. The false path therefore leaves
			// DataContainer and TypeName unset only until these two assignments, which use the
			// given row and name unchanged.
			return new AnlMdtWj( false ) { DataContainer = dataContainer , TypeName = typeName } ;
		}

		/// <summary>
		/// The default class constructor.
		/// </summary>
		/// <created>AUTO,14.03.2012</created>
		/// <changed>AUTO,14.03.2012</changed>
		public AnlMdtWj()
			: this( true )
		{
		}

		/// <summary>
		/// The class constructor.
		/// </summary>
		/// <param name="createFromScratch">If true the container is newly initialized.</param>
		/// <created>AUTO,14.03.2012</created>
		/// <changed>AUTO,14.03.2012</changed>
		internal AnlMdtWj( bool createFromScratch )
		{
			// With false nothing is set here. The caller then has to assign DataContainer and
			// TypeName itself, as Create does, before any property is read.
			if ( createFromScratch )
			{
				// takes all default DataObject properties -- like DataContainer , TypeName , IsNew and IsNewItemAdded 
				// -- from a fresh empty DataObject instance
				DataObject
					dataObject = ( DataObject ) DataObject.CreateDataObject( null , "AnlMdtWj" , false ) ;

				// Only these four settings are taken from the temporary DataObject, which is then
				// dropped. The type name it was created with is the same one used by the DBInfo
				// alias and the other constructors.
				base.DataContainer = dataObject.DataContainer ;
				base.TypeName = dataObject.TypeName ;
				base.IsNew = dataObject.IsNew ;
				base.IsNewItemAdded = dataObject.IsNewItemAdded ;
			}
		}

		/// <summary>
		/// Constructor to load the object with an existing row
		/// </summary>
		/// <param name="data">Data row</param>
		/// <created>AUTO,14.03.2012</created>
		/// <changed>AUTO,14.03.2012</changed>
		public AnlMdtWj( DataRow data )
			: base( data , "AnlMdtWj" )
		{
		}

		#endregion


		#region Serialization members

		/// <summary>
		/// Deserialization constructor that goes with the Serializable attribute; it hands the
		/// stored state to the base class and adds nothing of its own.
		/// </summary>
		private AnlMdtWj( SerializationInfo info , StreamingContext context )
			: base( info, context )
		{
		}

		#endregion


		#region Field properties

		/// <summary>
		/// MdtId
		/// </summary>
		public int MdtId
		{
			get
			{
				// Each property is bound to a slot by its index: MdtId is 0, and the rest follow
				// in declaration order up to LaengeKontoNrAlt at 66, the same order ToArray uses.
				// Unboxing to int requires the slot to hold exactly a boxed int; a null or another
				// numeric type throws.
				return (int) GetPropertyValue( 0 ) ;
			}
			set
			{
				// The value is boxed and stored by index; this class adds no range or format check
				// of its own, so any int, including a negative one, is passed through.
				SetPropertyValue( 0 , value );
			}
		}

		/// <summary>
		/// WjId
		/// </summary>
		public short WjId
		{
			get
			{
				// Unboxing to short fails with InvalidCastException if the slot holds a boxed int
				// or another type, even when the number would fit in a short.
				return (short) GetPropertyValue( 1 ) ;
			}
			set
			{
				SetPropertyValue( 1 , value );
			}
		}

		/// <summary>
		/// WjAnf
		/// </summary>
		public DateTime WjAnf
		{
			get
			{
				// The DateTime getters are not nullable, so WjAnf and WjEnd throw on read when
				// their slot holds no DateTime; nothing here checks that WjAnf lies before WjEnd.
				return (DateTime) GetPropertyValue( 2 ) ;
			}
			set
			{
				SetPropertyValue( 2 , value );
			}
		}

		/// <summary>
		/// WjEnd
		/// </summary>
		public DateTime WjEnd
		{
			get
			{
				return (DateTime) GetPropertyValue( 3 ) ;
			}
			set
			{
				SetPropertyValue( 3 , value );
			}
		}

		/// <summary>
		/// MdtNameKurz
		/// </summary>
		public string MdtNameKurz
		{
			get
			{
				// The string getters use a reference cast, so a null slot comes back as null,
				// while any other non-string value throws InvalidCastException.
				return (string) GetPropertyValue( 4 ) ;
			}
			set
			{
				SetPropertyValue( 4 , value );
			}
		}

		/// <summary>
		/// MdtNameLang
		/// </summary>
		public string MdtNameLang
		{
			get
			{
				return (string) GetPropertyValue( 5 ) ;
			}
			set
			{
				SetPropertyValue( 5 , value );
			}
		}

		/// <summary>
		/// AutoVergInvNr
		/// </summary>
		public short AutoVergInvNr
		{
			get
			{
				return (short) GetPropertyValue( 6 ) ;
			}
			set
			{
				SetPropertyValue( 6 , value );
			}
		}

		/// <summary>
		/// AutoAnzFehlerpr
		/// </summary>
		public char AutoAnzFehlerpr
		{
			get
			{
				// Single-character fields such as AutoAnzFehlerpr are unboxed as char, so the slot
				// must hold a boxed char rather than a one-letter string.
				return (char) GetPropertyValue( 7 ) ;
			}
			set
			{
				SetPropertyValue( 7 , value );
			}
		}

		/// <summary>
		/// LaengeKontoNr
		/// </summary>
		public short LaengeKontoNr
		{
			get
			{
				return (short) GetPropertyValue( 8 ) ;
			}
			set
			{
				SetPropertyValue( 8 , value );
			}
		}

		/// <summary>
		/// KzKanzlei
		/// </summary>
		public char KzKanzlei
		{
			get
			{
				return (char) GetPropertyValue( 9 ) ;
			}
			set
			{
				SetPropertyValue( 9 , value );
			}
		}

		/// <summary>
		/// Strasse
		/// </summary>
		public string Strasse
		{
			get
			{
				return (string) GetPropertyValue( 10 ) ;
			}
			set
			{
				SetPropertyValue( 10 , value );
			}
		}

		/// <summary>
		/// Plz
		/// </summary>
		public string Plz
		{
			get
			{
				return (string) GetPropertyValue( 11 ) ;
			}
			set
			{
				SetPropertyValue( 11 , value );
			}
		}

		/// <summary>
		/// Ort
		/// </summary>
		public string Ort
		{
			get
			{
				return (string) GetPropertyValue( 12 ) ;
			}
			set
			{
				SetPropertyValue( 12 , value );
			}
		}

		/// <summary>
		/// Skr
		/// </summary>
		public Nullable<short> Skr
		{
			get
			{
				// Unboxing null to Nullable<short> gives an empty value, so Skr reads as null when
				// GetPropertyValue returns null, and as a value when the slot holds a boxed short.
				return (Nullable<short>) GetPropertyValue( 13 ) ;
			}
			set
			{
				// A Nullable with no value boxes to null, so assigning null hands SetPropertyValue
				// a null reference.
				SetPropertyValue( 13 , value );
			}
		}

		/// <summary>
		/// NationalKz
		/// </summary>
		public string NationalKz
		{
			get
			{
				return (string) GetPropertyValue( 14 ) ;
			}
			set
			{
				SetPropertyValue( 14 , value );
			}
		}

		/// <summary>
		/// UmrechFaktor
		/// </summary>
		public Nullable<decimal> UmrechFaktor
		{
			get
			{
				// UmrechFaktor unboxes as decimal, so a boxed double in the slot would throw
				// rather than convert.
				return (Nullable<decimal>) GetPropertyValue( 15 ) ;
			}
			set
			{
				SetPropertyValue( 15 , value );
			}
		}

		/// <summary>
		/// KzGesellForm
		/// </summary>
		public Nullable<short> KzGesellForm
		{
			get
			{
				return (Nullable<short>) GetPropertyValue( 16 ) ;
			}
			set
			{
				SetPropertyValue( 16 , value );
			}
		}

		/// <summary>
		/// UBezeichnung1
		/// </summary>
		public string UBezeichnung1
		{
			get
			{
				return (string) GetPropertyValue( 17 ) ;
			}
			set
			{
				SetPropertyValue( 17 , value );
			}
		}

		/// <summary>
		/// UBezeichnung2
		/// </summary>
		public string UBezeichnung2
		{
			get
			{
				return (string) GetPropertyValue( 18 ) ;
			}
			set
			{
				SetPropertyValue( 18 , value );
			}
		}

		/// <summary>
		/// UBezeichnung3
		/// </summary>
		public string UBezeichnung3
		{
			get
			{
				return (string) GetPropertyValue( 19 ) ;
			}
			set
			{
				SetPropertyValue( 19 , value );
			}
		}

		/// <summary>
		/// Sprache
		/// </summary>
		public short Sprache
		{
			get
			{
				return (short) GetPropertyValue( 20 ) ;
			}
			set
			{
				SetPropertyValue( 20 , value );
			}
		}

		/// <summary>
		/// MischDatKtoSkr
		/// </summary>
		public Nullable<DateTime> MischDatKtoSkr
		{
			get
			{
				return (Nullable<DateTime>) GetPropertyValue( 21 ) ;
			}
			set
			{
				SetPropertyValue( 21 , value );
			}
		}

		/// <summary>
		/// MischDatKtoKanz
		/// </summary>
		public Nullable<DateTime> MischDatKtoKanz
		{
			get
			{
				return (Nullable<DateTime>) GetPropertyValue( 22 ) ;
			}
			set
			{
				SetPropertyValue( 22 , value );
			}
		}

		/// <summary>
		/// Postfach
		/// </summary>
		public string Postfach
		{
			get
			{
				return (string) GetPropertyValue( 23 ) ;
			}
			set
			{
				SetPropertyValue( 23 , value );
			}
		}

		/// <summary>
		/// AuslandsStrasse
		/// </summary>
		public string AuslandsStrasse
		{
			get
			{
				return (string) GetPropertyValue( 24 ) ;
			}
			set
			{
				SetPropertyValue( 24 , value );
			}
		}

		/// <summary>
		/// AuslandsPlz
		/// </summary>
		public string AuslandsPlz
		{
			get
			{
				return (string) GetPropertyValue( 25 ) ;
			}
			set
			{
				SetPropertyValue( 25 , value );
			}
		}

		/// <summary>
		/// AuslandsOrt
		/// </summary>
		public string AuslandsOrt
		{
			get
			{
				return (string) GetPropertyValue( 26 ) ;
			}
			set
			{
				SetPropertyValue( 26 , value );
			}
		}

		/// <summary>
		/// InlAdrAusw
		/// </summary>
		public char InlAdrAusw
		{
			get
			{
				return (char) GetPropertyValue( 27 ) ;
			}
			set
			{
				SetPropertyValue( 27 , value );
			}
		}

		/// <summary>
		/// DarstKonto0
		/// </summary>
		public char DarstKonto0
		{
			get
			{
				return (char) GetPropertyValue( 28 ) ;
			}
			set
			{
				SetPropertyValue( 28 , value );
			}
		}

		/// <summary>
		/// AendDat
		/// </summary>
		public Nullable<DateTime> AendDat
		{
			get
			{
				return (Nullable<DateTime>) GetPropertyValue( 29 ) ;
			}
			set
			{
				SetPropertyValue( 29 , value );
			}
		}

		/// <summary>
		/// AnfJuebDat
		/// </summary>
		public Nullable<DateTime> AnfJuebDat
		{
			get
			{
				return (Nullable<DateTime>) GetPropertyValue( 30 ) ;
			}
			set
			{
				SetPropertyValue( 30 , value );
			}
		}

		/// <summary>
		/// EndJuebDat
		/// </summary>
		public Nullable<DateTime> EndJuebDat
		{
			get
			{
				return (Nullable<DateTime>) GetPropertyValue( 31 ) ;
			}
			set
			{
				SetPropertyValue( 31 , value );
			}
		}

		/// <summary>
		/// Basiswaehrung
		/// </summary>
		public string Basiswaehrung
		{
			get
			{
				return (string) GetPropertyValue( 32 ) ;
			}
			set
			{
				SetPropertyValue( 32 , value );
			}
		}

		/// <summary>
		/// SkrAlt
		/// </summary>
		public Nullable<short> SkrAlt
		{
			get
			{
				return (Nullable<short>) GetPropertyValue( 33 ) ;
			}
			set
			{
				SetPropertyValue( 33 , value );
			}
		}

		/// <summary>
		/// PixVerwaltDat
		/// </summary>
		public Nullable<DateTime> PixVerwaltDat
		{
			get
			{
				return (Nullable<DateTime>) GetPropertyValue( 34 ) ;
			}
			set
			{
				SetPropertyValue( 34 , value );
			}
		}

		/// <summary>
		/// ZotVerwaltDat
		/// </summary>
		public Nullable<DateTime> ZotVerwaltDat
		{
			get
			{
				return (Nullable<DateTime>) GetPropertyValue( 35 ) ;
			}
			set
			{
				SetPropertyValue( 35 , value );
			}
		}

		/// <summary>
		/// BuchSatzVerwaltDat
		/// </summary>
		public Nullable<DateTime> BuchSatzVerwaltDat
		{
			get
			{
				return (Nullable<DateTime>) GetPropertyValue( 36 ) ;
			}
			set
			{
				SetPropertyValue( 36 , value );
			}
		}

		/// <summary>
		/// UebleitVerwaltDat
		/// </summary>
		public Nullable<DateTime> UebleitVerwaltDat
		{
			get
			{
				return (Nullable<DateTime>) GetPropertyValue( 37 ) ;
			}
			set
			{
				SetPropertyValue( 37 , value );
			}
		}

		/// <summary>
		/// HauptBereich
		/// </summary>
		public short HauptBereich
		{
			get
			{
				// HauptBereich is a plain short, unlike the Nullable<short> BereichAbschlZweck
				// fields, so its slot must always hold a value before it is read.
				return (short) GetPropertyValue( 38 ) ;
			}
			set
			{
				SetPropertyValue( 38 , value );
			}
		}

		/// <summary>
		/// FormAbschluss
		/// </summary>
		public Nullable<short> FormAbschluss
		{
			get
			{
				return (Nullable<short>) GetPropertyValue( 39 ) ;
			}
			set
			{
				SetPropertyValue( 39 , value );
			}
		}

		/// <summary>
		/// AnzAbschlusszwecke
		/// </summary>
		public Nullable<short> AnzAbschlusszwecke
		{
			get
			{
				return (Nullable<short>) GetPropertyValue( 40 ) ;
			}
			set
			{
				SetPropertyValue( 40 , value );
			}
		}

		/// <summary>
		/// Tel
		/// </summary>
		public string Tel
		{
			get
			{
				return (string) GetPropertyValue( 41 ) ;
			}
			set
			{
				SetPropertyValue( 41 , value );
			}
		}

		/// <summary>
		/// Fax
		/// </summary>
		public string Fax
		{
			get
			{
				return (string) GetPropertyValue( 42 ) ;
			}
			set
			{
				SetPropertyValue( 42 , value );
			}
		}

		/// <summary>
		/// Email
		/// </summary>
		public string Email
		{
			get
			{
				return (string) GetPropertyValue( 43 ) ;
			}
			set
			{
				SetPropertyValue( 43 , value );
			}
		}

		/// <summary>
		/// InternetUrl
		/// </summary>
		public string InternetUrl
		{
			get
			{
				return (string) GetPropertyValue( 44 ) ;
			}
			set
			{
				SetPropertyValue( 44 , value );
			}
		}

		/// <summary>
		/// NatRecht
		/// </summary>
		public string NatRecht
		{
			get
			{
				return (string) GetPropertyValue( 45 ) ;
			}
			set
			{
				SetPropertyValue( 45 , value );
			}
		}

		/// <summary>
		/// BrancheNr
		/// </summary>
		public Nullable<int> BrancheNr
		{
			get
			{
				return (Nullable<int>) GetPropertyValue( 46 ) ;
			}
			set
			{
				SetPropertyValue( 46 , value );
			}
		}

		/// <summary>
		/// Kommunal
		/// </summary>
		public char Kommunal
		{
			get
			{
				return (char) GetPropertyValue( 47 ) ;
			}
			set
			{
				SetPropertyValue( 47 , value );
			}
		}

		/// <summary>
		/// AbschlussZweck1
		/// </summary>
		public Nullable<char> AbschlussZweck1
		{
			get
			{
				// The Nullable<char> getters follow the same rule as the other Nullable ones: null
				// gives an empty result, and a boxed char gives its value.
				return (Nullable<char>) GetPropertyValue( 48 ) ;
			}
			set
			{
				SetPropertyValue( 48 , value );
			}
		}

		/// <summary>
		/// AbschlussZweck2
		/// </summary>
		public Nullable<char> AbschlussZweck2
		{
			get
			{
				return (Nullable<char>) GetPropertyValue( 49 ) ;
			}
			set
			{
				SetPropertyValue( 49 , value );
			}
		}

		/// <summary>
		/// BereichAbschlZweck1
		/// </summary>
		public Nullable<short> BereichAbschlZweck1
		{
			get
			{
				return (Nullable<short>) GetPropertyValue( 50 ) ;
			}
			set
			{
				SetPropertyValue( 50 , value );
			}
		}

		/// <summary>
		/// BereichAbschlZweck2
		/// </summary>
		public Nullable<short> BereichAbschlZweck2
		{
			get
			{
				return (Nullable<short>) GetPropertyValue( 51 ) ;
			}
			set
			{
				SetPropertyValue( 51 , value );
			}
		}

		/// <summary>
		/// AbwWjStandard
		/// </summary>
		public char AbwWjStandard
		{
			get
			{
				return (char) GetPropertyValue( 52 ) ;
			}
			set
			{
				SetPropertyValue( 52 , value );
			}
		}

		/// <summary>
		/// AfaTabNr
		/// </summary>
		public Nullable<int> AfaTabNr
		{
			get
			{
				// AfaTabNr unboxes as Nullable<int>, so a boxed short stored in its slot would
				// throw on read.
				return (Nullable<int>) GetPropertyValue( 53 ) ;
			}
			set
			{
				SetPropertyValue( 53 , value );
			}
		}

		/// <summary>
		/// AnzeigeLieferantenNrAlt
		/// </summary>
		public short AnzeigeLieferantenNrAlt
		{
			get
			{
				return (short) GetPropertyValue( 54 ) ;
			}
			set
			{
				SetPropertyValue( 54 , value );
			}
		}

		/// <summary>
		/// ImportZeit
		/// </summary>
		public Nullable<DateTime> ImportZeit
		{
			get
			{
				return (Nullable<DateTime>) GetPropertyValue( 55 ) ;
			}
			set
			{
				SetPropertyValue( 55 , value );
			}
		}

		/// <summary>
		/// AnzBerANLAG
		/// </summary>
		public short AnzBerANLAG
		{
			get
			{
				return (short) GetPropertyValue( 56 ) ;
			}
			set
			{
				SetPropertyValue( 56 , value );
			}
		}

		/// <summary>
		/// Handelsrechtlich
		/// </summary>
		public short Handelsrechtlich
		{
			get
			{
				return (short) GetPropertyValue( 57 ) ;
			}
			set
			{
				SetPropertyValue( 57 , value );
			}
		}

		/// <summary>
		/// Steuerlich
		/// </summary>
		public short Steuerlich
		{
			get
			{
				return (short) GetPropertyValue( 58 ) ;
			}
			set
			{
				SetPropertyValue( 58 , value );
			}
		}

		/// <summary>
		/// Kalkulatorisch
		/// </summary>
		public short Kalkulatorisch
		{
			get
			{
				return (short) GetPropertyValue( 59 ) ;
			}
			set
			{
				SetPropertyValue( 59 , value );
			}
		}

		/// <summary>
		/// IAS
		/// </summary>
		public short IAS
		{
			get
			{
				return (short) GetPropertyValue( 60 ) ;
			}
			set
			{
				SetPropertyValue( 60 , value );
			}
		}

		/// <summary>
		/// Frei1
		/// </summary>
		public short Frei1
		{
			get
			{
				return (short) GetPropertyValue( 61 ) ;
			}
			set
			{
				SetPropertyValue( 61 , value );
			}
		}

		/// <summary>
		/// Frei2
		/// </summary>
		public short Frei2
		{
			get
			{
				return (short) GetPropertyValue( 62 ) ;
			}
			set
			{
				SetPropertyValue( 62 , value );
			}
		}

		/// <summary>
		/// AnzeigeKontoNrAlt
		/// </summary>
		public short AnzeigeKontoNrAlt
		{
			get
			{
				return (short) GetPropertyValue( 63 ) ;
			}
			set
			{
				SetPropertyValue( 63 , value );
			}
		}

		/// <summary>
		/// WjAnfAngepasst
		/// </summary>
		public char WjAnfAngepasst
		{
			get
			{
				return (char) GetPropertyValue( 64 ) ;
			}
			set
			{
				SetPropertyValue( 64 , value );
			}
		}

		/// <summary>
		/// WjAnfAlt
		/// </summary>
		public Nullable<DateTime> WjAnfAlt
		{
			get
			{
				return (Nullable<DateTime>) GetPropertyValue( 65 ) ;
			}
			set
			{
				SetPropertyValue( 65 , value );
			}
		}

		/// <summary>
		/// LaengeKontoNrAlt
		/// </summary>
		public Nullable<short> LaengeKontoNrAlt
		{
			get
			{
				// Index 66 is the last slot. A new field needs its next index here, in ToArray and
				// in the AnlMdtWjConstants mapping together.
				return (Nullable<short>) GetPropertyValue( 66 ) ;
			}
			set
			{
				SetPropertyValue( 66 , value );
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Returns a copy of the current instance.
		/// </summary>
		/// <returns>A copy of the current instance.</returns>
		/// <created>AUTO,14.03.2012</created>
		/// <changed>AUTO,14.03.2012</changed>
		IAnlMdtWj IAnlMdtWj.Clone()
		{
			// Goes to the public Clone override below; the cast holds because that method always
			// returns a new AnlMdtWj.
			return (IAnlMdtWj) Clone() ;
		}

		/// <summary>
		/// Returns a full clone of the current instance.
		/// </summary>
		/// <returns>A full clone of the current instance.</returns>
		/// <created>AUTO,14.03.2012</created>
		/// <changed>AUTO,14.03.2012</changed>
		IAnlMdtWj IAnlMdtWj.Copy()
		{
			return (IAnlMdtWj) Copy() ;
		}

		/// <summary>
		///	Tests whether this instance contains the same content as the specified object.
		/// </summary>
		/// <param name="obj">The data object to compare to the current instance.</param>
		/// <returns>True if both objects are equal with respect to their structure and data , false if they are not.</returns>
		/// <created>AUTO,14.03.2012</created>
		/// <changed>AUTO,14.03.2012</changed>
		bool IAnlMdtWj.Equals( IAnlMdtWj obj )
		{
			// Casting to object selects the Equals(object) overload of the base chain, so equality
			// is decided by that rule and not here.
			return Equals( (object) obj ) ;
		}


		/// <summary>
		/// Returns a full clone of the current instance.
		/// </summary>
		/// <returns>A full clone of the current instance.</returns>
		/// <created>AUTO,14.03.2012</created>
		/// <changed>AUTO,14.03.2012</changed>
		public override IDataObject Clone()
		{
			// CreateContainer supplies the row for the new instance, and the DataRow constructor
			// binds it under the AnlMdtWj type name.
			AnlMdtWj clone = new AnlMdtWj( CreateContainer() ) ;
			// InitClone runs before any property is copied, so the copies land on an initialized
			// instance; this order has to stay.
			clone.InitClone();
			clone.CopyAllProperties( this );
			return clone ;
		}

		/// <summary>
		/// Provides a new instance having the same data as the current one.
		/// </summary>
		/// <returns>A full copy of the current instance including all data.</returns>
		/// <created>AUTO,14.03.2012</created>
		/// <changed>AUTO,14.03.2012</changed>
		public override IDataObject Copy()
		{
			AnlMdtWj clone = new AnlMdtWj( CreateContainer() ) ;
			clone.InitClone();
			clone.CopyAllProperties( this );
			// This call is the only step Copy adds to Clone.
			clone.CopyAllDataProperties( this );
			return clone ;
		}

		/// <summary>
		///  Get property name by his index within the related base type.
		/// </summary>
		/// <param name="propertyIndex">Index of the property to retrieve name from.</param>
		/// <returns>The property name.</returns>
		/// <created>AUTO,14.03.2012</created>
		/// <changed>AUTO,14.03.2012</changed>
		public override string NameFromIndex( int propertyIndex )
		{
			// The indices returned by AnlMdtWjConstants must be the same ones the properties pass
			// to GetPropertyValue, or name-based access reaches the wrong slot.
			return AnlMdtWjConstants.NameFromIndex( propertyIndex ) ;
		}


		/// <summary>
		///  Get property index within the related base type by its name.
		/// </summary>
		/// <param name="propertyName">Name of the property to retrieve index from.</param>
		/// <returns>The property's index. </returns>
		/// <created>AUTO,14.03.2012</created>
		/// <changed>AUTO,14.03.2012</changed>
		public override int IndexFromName( string propertyName )
		{
			// This is the reverse lookup; a name must yield the index its property uses, for
			// example MdtId gives 0.
			return AnlMdtWjConstants.IndexFromName( propertyName ) ;
		}


		/// <summary>
		///  Gets the property values array comprising all properties except those inherited by parent type.
		/// </summary>
		/// <returns>The property values array of the current instance.</returns>
		/// <created>AUTO,14.03.2012</created>
		/// <changed>AUTO,14.03.2012</changed>
		public override object[] ToArray()
		{

			// Builds the array through the property getters in index order, so position i holds
			// slot i: MdtId is element 0 and LaengeKontoNrAlt element 66, 67 entries in all. A
			// non-nullable property with an empty slot makes the whole call throw, while empty
			// Nullable values become null entries.
			return new object[] { MdtId , WjId , WjAnf , WjEnd , MdtNameKurz , MdtNameLang , AutoVergInvNr , AutoAnzFehlerpr , LaengeKontoNr , KzKanzlei , Strasse , Plz , Ort , Skr , NationalKz , UmrechFaktor , KzGesellForm , UBezeichnung1 , UBezeichnung2 , UBezeichnung3 , Sprache , MischDatKtoSkr , MischDatKtoKanz , Postfach , AuslandsStrasse , AuslandsPlz , AuslandsOrt , InlAdrAusw , DarstKonto0 , AendDat , AnfJuebDat , EndJuebDat , Basiswaehrung , SkrAlt , PixVerwaltDat , ZotVerwaltDat , BuchSatzVerwaltDat , UebleitVerwaltDat , HauptBereich , FormAbschluss , AnzAbschlusszwecke , Tel , Fax , Email , InternetUrl , NatRecht , BrancheNr , Kommunal , AbschlussZweck1 , AbschlussZweck2 , BereichAbschlZweck1 , BereichAbschlZweck2 , AbwWjStandard , AfaTabNr , AnzeigeLieferantenNrAlt , ImportZeit , AnzBerANLAG , Handelsrechtlich , Steuerlich , Kalkulatorisch , IAS , Frei1 , Frei2 , AnzeigeKontoNrAlt , WjAnfAngepasst , WjAnfAlt , LaengeKontoNrAlt } ;


		}

		#endregion

		#region IBaseObject members

		/// <summary>
		/// Gets the names of all properties.
		/// </summary>
		/// <returns>A StringCollection containing all property names.</returns>
		/// <created>AUTO,14.03.2012</created>
		/// <changed>AUTO,14.03.2012</changed>
		StringCollection IBaseObject.GetPropertyNames()
		{
			// Forwards the explicit IBaseObject member to the GetPropertyNames method of the base
			// chain.
			return GetPropertyNames();
		}

		#endregion
	}

}
