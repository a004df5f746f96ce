using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Torderel.Framework.Data.Daly.DataObjects;

using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// IANLMDTWJBEREICH
	/// </summary>
	[Serializable]
	[DBInfo(Alias="AnlMdtWjBereich")]
	[System.CodeDom.Compiler.GeneratedCode( "Cockpit", "")]
	public sealed class AnlMdtWjBereich : MappedDataObjectBase, IAnlMdtWjBereich
	{
		/// <summary>
		/// Provides a method for callback on Create of a typed <see cref="AnlMdtWjBereich">AnlMdtWjBereich</see>
		/// </summary>
		/// <param name="dataContainer"></param>
		/// <param name="typeName"></param>
		/// <returns></returns>
		[DataObjectCreator]
		public static AnlMdtWjBereich Create(DataRow dataContainer, string typeName)
		{
			return new AnlMdtWjBereich(false) { DataContainer = dataContainer, TypeName = typeName };
		}
		
		#region Ctors

		/// <summary>
		/// Constructor to create a new <see cref="AnlMdtWjBereich">AnlMdtWjBereich</see>
		/// </summary>
		public AnlMdtWjBereich()
			: this(true)
		{
		}

		/// <summary>
		/// Constructor to create a new <see cref="AnlMdtWjBereich">AnlMdtWjBereich</see>
		/// </summary>
		/// <param name="createFromScratch"></param>
		internal AnlMdtWjBereich(bool createFromScratch)
		{
			if (createFromScratch)
			{
				DataObject tmp = DataObject.CreateDataObject(null, "AnlMdtWjBereich", false);

				this.DataContainer = tmp.DataContainer;
				this.TypeName = tmp.TypeName;
				this.IsNew = tmp.IsNew;
				this.IsNewItemAdded = tmp.IsNewItemAdded;
			}
		}

		/// <summary>
		/// Constructor to create a business object with no schema
		/// </summary>
		/// <param name="data">Data table containing data for all  properties</param>
		public AnlMdtWjBereich(DataRow data)
			: base(data, "AnlMdtWjBereich")
		{
		}

		/// <summary>
		/// Constructor for serialization support
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		private AnlMdtWjBereich(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// MdtId
		/// </summary>
		public int MdtId
		{
			get { return (int)this.GetPropertyValue( 0 ); }
			set { this.SetPropertyValue(  0, value ); }
		}

		/// <summary>
		/// Bereich
		/// </summary>
		public short Bereich
		{
			get { return (short)this.GetPropertyValue( 1 ); }
			set { this.SetPropertyValue(  1, value ); }
		}

		/// <summary>
		/// WjId
		/// </summary>
		public short WjId
		{
			get { return (short)this.GetPropertyValue( 2 ); }
			set { this.SetPropertyValue(  2, value ); }
		}

		/// <summary>
		/// Wj
		/// </summary>
		public string Wj
		{
			get { return (string)this.GetPropertyValue( 3 ); }
			set { this.SetPropertyValue(  3, value ); }
		}

		/// <summary>
		/// ArtBuchListe
		/// </summary>
		public char ArtBuchListe
		{
			get { return (char)this.GetPropertyValue( 4 ); }
			set { this.SetPropertyValue(  4, value ); }
		}

		/// <summary>
		/// AfaAusweis
		/// </summary>
		public char AfaAusweis
		{
			get { return (char)this.GetPropertyValue( 5 ); }
			set { this.SetPropertyValue(  5, value ); }
		}

		/// <summary>
		/// GwgAuswert
		/// </summary>
		public char GwgAuswert
		{
			get { return (char)this.GetPropertyValue( 6 ); }
			set { this.SetPropertyValue(  6, value ); }
		}

		/// <summary>
		/// ZuschussAuswert
		/// </summary>
		public char ZuschussAuswert
		{
			get { return (char)this.GetPropertyValue( 7 ); }
			set { this.SetPropertyValue(  7, value ); }
		}

		/// <summary>
		/// KostAnBilanz
		/// </summary>
		public char KostAnBilanz
		{
			get { return (char)this.GetPropertyValue( 8 ); }
			set { this.SetPropertyValue(  8, value ); }
		}

		/// <summary>
		/// AutoBerech
		/// </summary>
		public char AutoBerech
		{
			get { return (char)this.GetPropertyValue( 9 ); }
			set { this.SetPropertyValue(  9, value ); }
		}

		/// <summary>
		/// RechWbw
		/// </summary>
		public char RechWbw
		{
			get { return (char)this.GetPropertyValue( 10 ); }
			set { this.SetPropertyValue(  10, value ); }
		}

		/// <summary>
		/// AutoDupli
		/// </summary>
		public char AutoDupli
		{
			get { return (char)this.GetPropertyValue( 11 ); }
			set { this.SetPropertyValue(  11, value ); }
		}

		/// <summary>
		/// BsKanz
		/// </summary>
		public char BsKanz
		{
			get { return (char)this.GetPropertyValue( 12 ); }
			set { this.SetPropertyValue(  12, value ); }
		}

		/// <summary>
		/// PixKanz
		/// </summary>
		public char PixKanz
		{
			get { return (char)this.GetPropertyValue( 13 ); }
			set { this.SetPropertyValue(  13, value ); }
		}

		/// <summary>
		/// GesperrtBisWj
		/// </summary>
		public DateTime? GesperrtBisWj
		{
			get { return (DateTime?)this.GetPropertyValue( 14 ); }
			set { this.SetPropertyValue(  14, value ); }
		}

		/// <summary>
		/// RechWj
		/// </summary>
		public DateTime? RechWj
		{
			get { return (DateTime?)this.GetPropertyValue( 15 ); }
			set { this.SetPropertyValue(  15, value ); }
		}

		/// <summary>
		/// SAfaEingabe
		/// </summary>
		public char SAfaEingabe
		{
			get { return (char)this.GetPropertyValue( 16 ); }
			set { this.SetPropertyValue(  16, value ); }
		}

		/// <summary>
		/// BasisBss
		/// </summary>
		public string BasisBss
		{
			get { return (string)this.GetPropertyValue( 17 ); }
			set { this.SetPropertyValue(  17, value ); }
		}

		/// <summary>
		/// ArtBuchListeNeu
		/// </summary>
		public char ArtBuchListeNeu
		{
			get { return (char)this.GetPropertyValue( 18 ); }
			set { this.SetPropertyValue(  18, value ); }
		}

		/// <summary>
		/// FlagArtBuchListe
		/// </summary>
		public char? FlagArtBuchListe
		{
			get { return (char?)this.GetPropertyValue( 19 ); }
			set { this.SetPropertyValue(  19, value ); }
		}

		/// <summary>
		/// FlagNeueBerechArt
		/// </summary>
		public char? FlagNeueBerechArt
		{
			get { return (char?)this.GetPropertyValue( 20 ); }
			set { this.SetPropertyValue(  20, value ); }
		}

		/// <summary>
		/// BerechKumNeueArt
		/// </summary>
		public char? BerechKumNeueArt
		{
			get { return (char?)this.GetPropertyValue( 21 ); }
			set { this.SetPropertyValue(  21, value ); }
		}

		/// <summary>
		/// BuchLogikNeuBestand
		/// </summary>
		public char? BuchLogikNeuBestand
		{
			get { return (char?)this.GetPropertyValue( 22 ); }
			set { this.SetPropertyValue(  22, value ); }
		}

		/// <summary>
		/// LBuchMonBL
		/// </summary>
		public DateTime? LBuchMonBL
		{
			get { return (DateTime?)this.GetPropertyValue( 23 ); }
			set { this.SetPropertyValue(  23, value ); }
		}

		/// <summary>
		/// KostIIAnBilanz
		/// </summary>
		public char KostIIAnBilanz
		{
			get { return (char)this.GetPropertyValue( 24 ); }
			set { this.SetPropertyValue(  24, value ); }
		}

		/// <summary>
		/// BuchDatHoch
		/// </summary>
		public char BuchDatHoch
		{
			get { return (char)this.GetPropertyValue( 25 ); }
			set { this.SetPropertyValue(  25, value ); }
		}

		/// <summary>
		/// GeneralU
		/// </summary>
		public char GeneralU
		{
			get { return (char)this.GetPropertyValue( 26 ); }
			set { this.SetPropertyValue(  26, value ); }
		}

		/// <summary>
		/// StdExpProgverb
		/// </summary>
		public short? StdExpProgverb
		{
			get { return (short?)this.GetPropertyValue( 27 ); }
			set { this.SetPropertyValue(  27, value ); }
		}

		/// <summary>
		/// TaggenauWjAnf
		/// </summary>
		public char TaggenauWjAnf
		{
			get { return (char)this.GetPropertyValue( 28 ); }
			set { this.SetPropertyValue(  28, value ); }
		}

		/// <summary>
		/// TaggenauWjEnd
		/// </summary>
		public char TaggenauWjEnd
		{
			get { return (char)this.GetPropertyValue( 29 ); }
			set { this.SetPropertyValue(  29, value ); }
		}

		/// <summary>
		/// KorrektBsErg
		/// </summary>
		public char KorrektBsErg
		{
			get { return (char)this.GetPropertyValue( 30 ); }
			set { this.SetPropertyValue(  30, value ); }
		}

		/// <summary>
		/// KalkZins
		/// </summary>
		public decimal? KalkZins
		{
			get { return (decimal?)this.GetPropertyValue( 31 ); }
			set { this.SetPropertyValue(  31, value ); }
		}

		/// <summary>
		/// BerechKalkZins
		/// </summary>
		public short BerechKalkZins
		{
			get { return (short)this.GetPropertyValue( 32 ); }
			set { this.SetPropertyValue(  32, value ); }
		}

		/// <summary>
		/// TaggenauRumpf
		/// </summary>
		public char TaggenauRumpf
		{
			get { return (char)this.GetPropertyValue( 33 ); }
			set { this.SetPropertyValue(  33, value ); }
		}

		/// <summary>
		/// AbschlussBasis
		/// </summary>
		public short? AbschlussBasis
		{
			get { return (short?)this.GetPropertyValue( 34 ); }
			set { this.SetPropertyValue(  34, value ); }
		}

		/// <summary>
		/// ZotZuord
		/// </summary>
		public string ZotZuord
		{
			get { return (string)this.GetPropertyValue( 35 ); }
			set { this.SetPropertyValue(  35, value ); }
		}

		/// <summary>
		/// Bipo1Ebene
		/// </summary>
		public char Bipo1Ebene
		{
			get { return (char)this.GetPropertyValue( 36 ); }
			set { this.SetPropertyValue(  36, value ); }
		}

		/// <summary>
		/// NumLueckenlos
		/// </summary>
		public char NumLueckenlos
		{
			get { return (char)this.GetPropertyValue( 37 ); }
			set { this.SetPropertyValue(  37, value ); }
		}

		/// <summary>
		/// ZotSchema
		/// </summary>
		public char ZotSchema
		{
			get { return (char)this.GetPropertyValue( 38 ); }
			set { this.SetPropertyValue(  38, value ); }
		}

		/// <summary>
		/// KorrBsLoesch
		/// </summary>
		public char KorrBsLoesch
		{
			get { return (char)this.GetPropertyValue( 39 ); }
			set { this.SetPropertyValue(  39, value ); }
		}

		/// <summary>
		/// KorrBsVj
		/// </summary>
		public char KorrBsVj
		{
			get { return (char)this.GetPropertyValue( 40 ); }
			set { this.SetPropertyValue(  40, value ); }
		}

		/// <summary>
		/// OffenVormonat
		/// </summary>
		public char OffenVormonat
		{
			get { return (char)this.GetPropertyValue( 41 ); }
			set { this.SetPropertyValue(  41, value ); }
		}

		/// <summary>
		/// AuswertSprache
		/// </summary>
		public string AuswertSprache
		{
			get { return (string)this.GetPropertyValue( 42 ); }
			set { this.SetPropertyValue(  42, value ); }
		}

		/// <summary>
		/// TextBereich
		/// </summary>
		public string TextBereich
		{
			get { return (string)this.GetPropertyValue( 43 ); }
			set { this.SetPropertyValue(  43, value ); }
		}

		/// <summary>
		/// KostProzVert
		/// </summary>
		public char KostProzVert
		{
			get { return (char)this.GetPropertyValue( 44 ); }
			set { this.SetPropertyValue(  44, value ); }
		}

		/// <summary>
		/// KumVerbuchen
		/// </summary>
		public char KumVerbuchen
		{
			get { return (char)this.GetPropertyValue( 45 ); }
			set { this.SetPropertyValue(  45, value ); }
		}

		/// <summary>
		/// Gegenstandswert
		/// </summary>
		public short Gegenstandswert
		{
			get { return (short)this.GetPropertyValue( 46 ); }
			set { this.SetPropertyValue(  46, value ); }
		}

		/// <summary>
		/// PruefErgTopf
		/// </summary>
		public short PruefErgTopf
		{
			get { return (short)this.GetPropertyValue( 47 ); }
			set { this.SetPropertyValue(  47, value ); }
		}

		#endregion
		#region Methods

		/// <summary>
		/// Creates a deep copy of this object
		/// </summary>
		/// <returns>Deep copy of this object</returns>
		IAnlMdtWjBereich IAnlMdtWjBereich.Clone()
		{
			return (IAnlMdtWjBereich)((DataObject)this).Clone();
		}

		/// <summary>
		/// Creates a deep copy of this object
		/// </summary>
		/// <returns>Deep copy of this object</returns>
		IAnlMdtWjBereich IAnlMdtWjBereich.Copy()
		{
			return (IAnlMdtWjBereich)((DataObject)this).Copy();
		}

		/// <summary>
		/// Checks if this and another data object are equal
		/// </summary>
		/// <param name="obj">The object to check for equality</param>
		/// <returns>True, if this object and another passed object are equal; otherwise, false</returns>
		bool IAnlMdtWjBereich.Equals(IAnlMdtWjBereich obj)
		{
			return base.Equals(obj);
		}

		/// <summary>
		/// Creates an exact clone by accessing all properties (generic routine for Clone(of T))
		/// </summary>
		/// <returns></returns>
		public override IDataObject Clone()
		{
			AnlMdtWjBereich copy = new AnlMdtWjBereich(CreateContainer());
			copy.InitClone();
			copy.CopyAllProperties(this);
			return copy;
		}

		/// <summary>
		/// Creates an exact copy by accessing all properties (generic routine for Copy(of T))
		/// </summary>
		/// <returns></returns>
		public override IDataObject Copy()
		{
			AnlMdtWjBereich copy = new AnlMdtWjBereich(CreateContainer());
			copy.InitClone();
			copy.CopyAllProperties(this);
			copy.CopyAllDataProperties(this);
			return copy;
		}

		/// <summary>
		/// Returns the name for a specified property index in the data container
		/// </summary>
		/// <param name="propertyIndex">Zero-based index for which the name is requested</param>
		/// <returns>Name of property or empty string if index is out of bounds</returns>
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlMdtWjBereichConstants.NameFromIndex(propertyIndex);
		}

		/// <summary>
		/// Returns the property index for a specified property name
		/// </summary>
		/// <param name="propertyName">non-case-sensitive name of property</param>
		/// <returns>Zero-based index for property name or -1, if the name is not used in the data container</returns>
		public override int IndexFromName(string propertyName)
		{
			return AnlMdtWjBereichConstants.IndexFromName(propertyName);
		}

		/// <summary>
		/// Provides the value of all properties of this instance in a simple array
		/// </summary>
		/// <returns>An arry containing the values of all properties of this instance</returns>
		public override object[] ToArray()
		{
			return new object[] {
				MdtId,
				Bereich,
				WjId,
				Wj,
				ArtBuchListe,
				AfaAusweis,
				GwgAuswert,
				ZuschussAuswert,
				KostAnBilanz,
				AutoBerech,
				RechWbw,
				AutoDupli,
				BsKanz,
				PixKanz,
				GesperrtBisWj,
				RechWj,
				SAfaEingabe,
				BasisBss,
				ArtBuchListeNeu,
				FlagArtBuchListe,
				FlagNeueBerechArt,
				BerechKumNeueArt,
				BuchLogikNeuBestand,
				LBuchMonBL,
				KostIIAnBilanz,
				BuchDatHoch,
				GeneralU,
				StdExpProgverb,
				TaggenauWjAnf,
				TaggenauWjEnd,
				KorrektBsErg,
				KalkZins,
				BerechKalkZins,
				TaggenauRumpf,
				AbschlussBasis,
				ZotZuord,
				Bipo1Ebene,
				NumLueckenlos,
				ZotSchema,
				KorrBsLoesch,
				KorrBsVj,
				OffenVormonat,
				AuswertSprache,
				TextBereich,
				KostProzVert,
				KumVerbuchen,
				Gegenstandswert,
				PruefErgTopf};
		}

		/// <summary>
		/// Returns the property names of this business object
		/// </summary>
		StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}

		#endregion
	}
}
