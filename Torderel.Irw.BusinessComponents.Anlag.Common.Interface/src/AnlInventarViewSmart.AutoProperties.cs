namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.CodeDom.Compiler;
	using Torderel.Irw.Kernel;
	using System.Runtime.Serialization;
	using Torderel.Framework.Data.Daly.DataObjects;
	using System.ComponentModel;

    /// <summary>
	/// Data object <see cref="AnlInventarViewSmart"/>.
	/// </summary>
	[GeneratedCode( "Cockpit", "" )]
	[Serializable()]
	[DataContract()]
	[DBInfoAttribute(Alias = "AnlInventarView")]
	[TypeDescriptionProvider(typeof (AnlInventarViewSmart.AnlInventarViewSmartTypeDescriptionProvider))]
	public sealed partial class AnlInventarViewSmart : SmartDataObject, IAnlInventarView
	{
		#region Zugriff
		/// <summary>
		/// Gibt/Setzt Eigenschaft MdtId
		/// </summary>
		public Int32 MdtId { get; set; }

		public Int16 Bereich { get; set; }

		public Int16 WjId { get; set; }

		public Int32 WgId { get; set; }

		public Int16? Status { get; set; }

		public Int32 KontoNr { get; set; }

		public String InventarNr { get; set; }

		public String InventarBez { get; set; }

		public DateTime AhkDatum { get; set; }

		public String WKZ { get; set; }

		public Decimal AhkBetragWjEnd { get; set; }

		public Decimal StWertWjEnd { get; set; }

		public Decimal NAfaWjEnd { get; set; }

		public Decimal? SAfaWjEnd { get; set; }

		public Int32? GesNd { get; set; }

		public String AfAArt { get; set; }

		public Decimal? AfaProz { get; set; }

		public String KstNr { get; set; }

		public String KtrNr { get; set; }

		public Int32? FilialNr { get; set; }

		public Int32? LieferantenNr { get; set; }

		public Int32? LieferantenNrAlt { get; set; }

		public Decimal? AhkBetragWjBeg { get; set; }

		public Decimal? StWertWjBeg { get; set; }

		public Decimal? NAfaVj { get; set; }

		public Decimal? SAfaAufgeVj { get; set; }

		public String SAbschrArt { get; set; }

		public Decimal? SAfaGesProz { get; set; }

		public Int32? Restbeguenst { get; set; }

		public Char? SAbschrVerteil { get; set; }

		public DateTime? VollabgangDat { get; set; }

		public Int16? VersArt { get; set; }

		public String IndTabNr { get; set; }

		public Char LebAkte { get; set; }

		public DateTime? Bestelldatum { get; set; }

		public String ErlAfaArt { get; set; }

		public String HerArt { get; set; }

		public String WertPap { get; set; }

		public Int16? ImportKz { get; set; }

		public Int32? AnmId { get; set; }

		public DateTime? AfaBeg { get; set; }

		public String AfaBegNa { get; set; }

		public Decimal? Basiswert { get; set; }

		public Decimal? BasiswertAbgang { get; set; }

		public Decimal? BasiswertZugang { get; set; }

		public Decimal? Bmgl { get; set; }

		public DateTime? BmglDat { get; set; }

		public Int32? BmglNd { get; set; }

		public Decimal? BmglProz { get; set; }

		public Char BuchungSoPo { get; set; }

		public Int32? GesAbMenge { get; set; }

		public Int32? JaAbMenge { get; set; }

		public String AfsBez { get; set; }

		public Decimal? ZusGlAfS { get; set; }

		public String LEinheitBez { get; set; }

		public Decimal? LEinheitBj { get; set; }

		public Decimal? LEinheitNd { get; set; }

		public Decimal? LEinheitPreis { get; set; }

		public Decimal? LEinheitVerbr { get; set; }

		public Decimal? Limit7b { get; set; }

		public Decimal? Restwert { get; set; }

		public Decimal? SAfaAufgeloeVj { get; set; }

		public Decimal? SAfaAufzuLj { get; set; }

		public Decimal? SAfaGes { get; set; }

		public Decimal? Schrottwert { get; set; }

		public Char? UebDegLin { get; set; }

		public Decimal? VersWert { get; set; }

		public Decimal? Zeitwert { get; set; }

		public Decimal? AbwAhkBetrag { get; set; }

		public Int16? Basisjahr { get; set; }

		public Decimal? AnhalteProz { get; set; }

		public Int32? Umsatzsteuer { get; set; }

		public String Trennmarke { get; set; }

		public Int16 AbgWj { get; set; }

		public String AlteAfAArt { get; set; }

		public String AfAAusweis { get; set; }

		public String FreieAfaText { get; set; }

		public Char? Rundung { get; set; }

		public String AfABegRegel { get; set; }

		public Decimal? AhkPlus { get; set; }

		public Decimal? AhkMinus { get; set; }

		public Decimal? ErAfaAhkProzLj { get; set; }

		public Decimal? ErAfaLj { get; set; }

		public Decimal? Festwert { get; set; }

		public Decimal? GlAfaBetrag { get; set; }

		public Decimal? Nachholung { get; set; }

		public Decimal? WbwWjBeg { get; set; }

		public Decimal? WbwWjEnd { get; set; }

		public Decimal? ZugangMinus { get; set; }

		public Decimal? ZugangPlus { get; set; }

		public String WirkungAfABetrag { get; set; }

		public Char? FlagFehler { get; set; }

		public Char FlagAfaRech { get; set; }

		public DateTime? InventurDatum { get; set; }

		public Decimal? Menge { get; set; }

		public String Einheit { get; set; }

		public String SerienNr { get; set; }

		public String VertragsNr { get; set; }

		public String Standort { get; set; }

		public String NutzungsArt { get; set; }

		public String FlurNr { get; set; }

		public Decimal? Preis { get; set; }

		public String NeuGebraucht { get; set; }

		public Int16 UstObjekt { get; set; }

		public String RueckBez { get; set; }

		public Decimal? GeplAhkUeb { get; set; }

		public Decimal? RueckUeb { get; set; }

		public Decimal? KalkZins { get; set; }

		public Decimal? KalkZinsBetrag { get; set; }

		public Int16 NotizImage { get; set; }

		public DateTime? AendDat { get; set; }


		#endregion

		#region Methoden

		override public void Init( System.Data.IDataReader reader )
		{
			MdtId = reader.GetInt32( 0 );
			Bereich = reader.GetInt16( 1 );
			WjId = reader.GetInt16( 2 );
			WgId = reader.GetInt32( 3 );
			Status = reader.IsDBNull( 4 ) ? null : ( Int16 ? ) reader.GetInt16( 4 );
			KontoNr = reader.GetInt32( 5 );
			InventarNr = reader.GetString( 6 );
			InventarBez = reader.IsDBNull( 7 ) ? null : reader.GetString( 7 );
			AhkDatum = reader.GetDateTime( 8 );
			WKZ = reader.GetString( 9 );
			AhkBetragWjEnd = reader.GetDecimal( 10 );
			StWertWjEnd = reader.GetDecimal( 11 );
			NAfaWjEnd = reader.GetDecimal( 12 );
			SAfaWjEnd = reader.IsDBNull( 13 ) ? null : ( decimal ? ) reader.GetDecimal( 13 );
			GesNd = reader.IsDBNull( 14 ) ? null : ( Int32 ? ) reader.GetInt32( 14 );
			AfAArt = reader.IsDBNull( 15 ) ? null : reader.GetString( 15 );
			AfaProz = reader.IsDBNull( 16 ) ? null : ( decimal ? ) reader.GetDecimal( 16 );
			KstNr = reader.IsDBNull( 17 ) ? null : reader.GetString( 17 );
			KtrNr = reader.IsDBNull( 18 ) ? null : reader.GetString( 18 );
			FilialNr = reader.IsDBNull( 19 ) ? null : ( Int32 ? ) reader.GetInt32( 19 );
			LieferantenNr = reader.IsDBNull( 20 ) ? null : ( Int32 ? ) reader.GetInt32( 20 );
			LieferantenNrAlt = reader.IsDBNull( 21 ) ? null : ( Int32 ? ) reader.GetInt32( 21 );
			AhkBetragWjBeg = reader.IsDBNull( 22 ) ? null : ( decimal ? ) reader.GetDecimal( 22 );
			StWertWjBeg = reader.IsDBNull( 23 ) ? null : ( decimal ? ) reader.GetDecimal( 23 );
			NAfaVj = reader.IsDBNull( 24 ) ? null : ( decimal ? ) reader.GetDecimal( 24 );
			SAfaAufgeVj = reader.IsDBNull( 25 ) ? null : ( decimal ? ) reader.GetDecimal( 25 );
			SAbschrArt = reader.IsDBNull( 26 ) ? null : reader.GetString( 26 );
			SAfaGesProz = reader.IsDBNull( 27 ) ? null : ( decimal ? ) reader.GetDecimal( 27 );
			Restbeguenst = reader.IsDBNull( 28 ) ? null : ( Int32 ? ) reader.GetInt32( 28 );
			SAbschrVerteil = reader.IsDBNull( 29 ) ? null : ( char ? ) reader.GetChar( 29 );
			VollabgangDat = reader.IsDBNull( 30 ) ? null : ( DateTime ? ) reader.GetDateTime( 30 );
			VersArt = reader.IsDBNull( 31 ) ? null : ( Int16 ? ) reader.GetInt16( 31 );
			IndTabNr = reader.IsDBNull( 32 ) ? null : reader.GetString( 32 );
			LebAkte = reader.GetChar( 33 );
			Bestelldatum = reader.IsDBNull( 34 ) ? null : ( DateTime ? ) reader.GetDateTime( 34 );
			ErlAfaArt = reader.IsDBNull( 35 ) ? null : reader.GetString( 35 );
			HerArt = reader.IsDBNull( 36 ) ? null : reader.GetString( 36 );
			WertPap = reader.IsDBNull( 37 ) ? null : reader.GetString( 37 );
			ImportKz = reader.IsDBNull( 38 ) ? null : ( Int16 ? ) reader.GetInt16( 38 );
			AnmId = reader.IsDBNull( 39 ) ? null : ( Int32 ? ) reader.GetInt32( 39 );
			AfaBeg = reader.IsDBNull( 40 ) ? null : ( DateTime ? ) reader.GetDateTime( 40 );
			AfaBegNa = reader.IsDBNull( 41 ) ? null : reader.GetString( 41 );
			Basiswert = reader.IsDBNull( 42 ) ? null : ( decimal ? ) reader.GetDecimal( 42 );
			BasiswertAbgang = reader.IsDBNull( 43 ) ? null : ( decimal ? ) reader.GetDecimal( 43 );
			BasiswertZugang = reader.IsDBNull( 44 ) ? null : ( decimal ? ) reader.GetDecimal( 44 );
			Bmgl = reader.IsDBNull( 45 ) ? null : ( decimal ? ) reader.GetDecimal( 45 );
			BmglDat = reader.IsDBNull( 46 ) ? null : ( DateTime ? ) reader.GetDateTime( 46 );
			BmglNd = reader.IsDBNull( 47 ) ? null : ( Int32 ? ) reader.GetInt32( 47 );
			BmglProz = reader.IsDBNull( 48 ) ? null : ( decimal ? ) reader.GetDecimal( 48 );
			BuchungSoPo = reader.GetChar( 49 );
			GesAbMenge = reader.IsDBNull( 50 ) ? null : ( Int32 ? ) reader.GetInt32( 50 );
			JaAbMenge = reader.IsDBNull( 51 ) ? null : ( Int32 ? ) reader.GetInt32( 51 );
			AfsBez = reader.IsDBNull( 52 ) ? null : reader.GetString( 52 );
			ZusGlAfS = reader.IsDBNull( 53 ) ? null : ( decimal ? ) reader.GetDecimal( 53 );
			LEinheitBez = reader.IsDBNull( 54 ) ? null : reader.GetString( 54 );
			LEinheitBj = reader.IsDBNull( 55 ) ? null : ( decimal ? ) reader.GetDecimal( 55 );
			LEinheitNd = reader.IsDBNull( 56 ) ? null : ( decimal ? ) reader.GetDecimal( 56 );
			LEinheitPreis = reader.IsDBNull( 57 ) ? null : ( decimal ? ) reader.GetDecimal( 57 );
			LEinheitVerbr = reader.IsDBNull( 58 ) ? null : ( decimal ? ) reader.GetDecimal( 58 );
			Limit7b = reader.IsDBNull( 59 ) ? null : ( decimal ? ) reader.GetDecimal( 59 );
			Restwert = reader.IsDBNull( 60 ) ? null : ( decimal ? ) reader.GetDecimal( 60 );
			SAfaAufgeloeVj = reader.IsDBNull( 61 ) ? null : ( decimal ? ) reader.GetDecimal( 61 );
			SAfaAufzuLj = reader.IsDBNull( 62 ) ? null : ( decimal ? ) reader.GetDecimal( 62 );
			SAfaGes = reader.IsDBNull( 63 ) ? null : ( decimal ? ) reader.GetDecimal( 63 );
			Schrottwert = reader.IsDBNull( 64 ) ? null : ( decimal ? ) reader.GetDecimal( 64 );
			UebDegLin = reader.IsDBNull( 65 ) ? null : ( char ? ) reader.GetChar( 65 );
			VersWert = reader.IsDBNull( 66 ) ? null : ( decimal ? ) reader.GetDecimal( 66 );
			Zeitwert = reader.IsDBNull( 67 ) ? null : ( decimal ? ) reader.GetDecimal( 67 );
			AbwAhkBetrag = reader.IsDBNull( 68 ) ? null : ( decimal ? ) reader.GetDecimal( 68 );
			Basisjahr = reader.IsDBNull( 69 ) ? null : ( Int16 ? ) reader.GetInt16( 69 );
			AnhalteProz = reader.IsDBNull( 70 ) ? null : ( decimal ? ) reader.GetDecimal( 70 );
			Umsatzsteuer = reader.IsDBNull( 71 ) ? null : ( Int32 ? ) reader.GetInt32( 71 );
			Trennmarke = reader.GetString( 72 );
			AbgWj = reader.GetInt16( 73 );
			AlteAfAArt = reader.IsDBNull( 74 ) ? null : reader.GetString( 74 );
			AfAAusweis = reader.IsDBNull( 75 ) ? null : reader.GetString( 75 );
			FreieAfaText = reader.IsDBNull( 76 ) ? null : reader.GetString( 76 );
			Rundung = reader.IsDBNull( 77 ) ? null : ( char ? ) reader.GetChar( 77 );
			AfABegRegel = reader.IsDBNull( 78 ) ? null : reader.GetString( 78 );
			AhkPlus = reader.IsDBNull( 79 ) ? null : ( decimal ? ) reader.GetDecimal( 79 );
			AhkMinus = reader.IsDBNull( 80 ) ? null : ( decimal ? ) reader.GetDecimal( 80 );
			ErAfaAhkProzLj = reader.IsDBNull( 81 ) ? null : ( decimal ? ) reader.GetDecimal( 81 );
			ErAfaLj = reader.IsDBNull( 82 ) ? null : ( decimal ? ) reader.GetDecimal( 82 );
			Festwert = reader.IsDBNull( 83 ) ? null : ( decimal ? ) reader.GetDecimal( 83 );
			GlAfaBetrag = reader.IsDBNull( 84 ) ? null : ( decimal ? ) reader.GetDecimal( 84 );
			Nachholung = reader.IsDBNull( 85 ) ? null : ( decimal ? ) reader.GetDecimal( 85 );
			WbwWjBeg = reader.IsDBNull( 86 ) ? null : ( decimal ? ) reader.GetDecimal( 86 );
			WbwWjEnd = reader.IsDBNull( 87 ) ? null : ( decimal ? ) reader.GetDecimal( 87 );
			ZugangMinus = reader.IsDBNull( 88 ) ? null : ( decimal ? ) reader.GetDecimal( 88 );
			ZugangPlus = reader.IsDBNull( 89 ) ? null : ( decimal ? ) reader.GetDecimal( 89 );
			WirkungAfABetrag = reader.IsDBNull( 90 ) ? null : reader.GetString( 90 );
			FlagFehler = reader.IsDBNull( 91 ) ? null : ( char ? ) reader.GetChar( 91 );
			FlagAfaRech = reader.GetChar( 92 );
			InventurDatum = reader.IsDBNull( 93 ) ? null : ( DateTime ? ) reader.GetDateTime( 93 );
			Menge = reader.IsDBNull( 94 ) ? null : ( decimal ? ) reader.GetDecimal( 94 );
			Einheit = reader.IsDBNull( 95 ) ? null : reader.GetString( 95 );
			SerienNr = reader.IsDBNull( 96 ) ? null : reader.GetString( 96 );
			VertragsNr = reader.IsDBNull( 97 ) ? null : reader.GetString( 97 );
			Standort = reader.IsDBNull( 98 ) ? null : reader.GetString( 98 );
			NutzungsArt = reader.IsDBNull( 99 ) ? null : reader.GetString( 99 );
			FlurNr = reader.IsDBNull( 100 ) ? null : reader.GetString( 100 );
			Preis = reader.IsDBNull( 101 ) ? null : ( decimal ? ) reader.GetDecimal( 101 );
			NeuGebraucht = reader.IsDBNull( 102 ) ? null : reader.GetString( 102 );
			UstObjekt = reader.GetInt16( 103 );
			RueckBez = reader.IsDBNull( 104 ) ? null : reader.GetString( 104 );
			GeplAhkUeb = reader.IsDBNull( 105 ) ? null : ( decimal ? ) reader.GetDecimal( 105 );
			RueckUeb = reader.IsDBNull( 106 ) ? null : ( decimal ? ) reader.GetDecimal( 106 );
			KalkZins = reader.IsDBNull( 107 ) ? null : ( decimal ? ) reader.GetDecimal( 107 );
			KalkZinsBetrag = reader.IsDBNull( 108 ) ? null : ( decimal ? ) reader.GetDecimal( 108 );
			NotizImage = reader.GetInt16( 109 );
			AendDat = reader.IsDBNull( 110 ) ? null : ( DateTime ? ) reader.GetDateTime( 110 );
		}
		#endregion

	}
}
