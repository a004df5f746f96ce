/*
 * Fills an AnlInventarViewSmart either from the current row of an IDataReader or from another
 * IAnlInventarView. The reader-based Init takes a caller-supplied map: the slot at position i
 * holds the property number, from 0 to 110, that receives the value of reader column i. Each
 * column is read with one typed getter that matches its property. The reader must already be on a
 * row, because Init reads only the current record and never advances it. Both Init overloads write
 * into the same properties, so for any property both touch, the later call wins.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.Data;
    using System.CodeDom.Compiler;

    using Torderel.Irw.Kernel;
    using Torderel.Framework.Data.Daly.DataObjects;


    /// <summary>
    /// Interface class for the "View" AnlInventarView
    /// </summary>
    public sealed partial class AnlInventarViewSmart : SmartDataObject, IAnlInventarView, IBaseObject
    {
        // Init(IDataReader) merged from AnlInventarViewSmart.AutoProperties.cs, the overlapping copy left out of the build.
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

        /// <summary>
        /// Initialize the fields of the SmartDataObject.
        /// </summary>
        /// <param name="reader">The already open DataReader.</param>
        /// <param name="fieldArray">The index in the table column array corresponding to the message column array.</param>
        public override void Init(IDataReader reader, int[] fieldArray)
        {
            // The loop index i is the reader column ordinal, not the property number, and the
            // columns are read in ascending order. Properties whose number does not appear in
            // fieldArray keep whatever value they already held, and an empty fieldArray changes
            // nothing. For example, with fieldArray = {6, 0, 110}, reader column 0 fills
            // InventarNr, column 1 fills MdtId and column 2 fills AendDat.
            for (int i = 0; i < fieldArray.Length; i++)
            {
                // fieldArray[i] chooses the target property. A number outside 0 to 110 matches no
                // case, so that column is skipped without any error. If the same number appears
                // twice, the later column overwrites the earlier one. For {5, 5}, KontoNr ends up
                // with the value of reader column 1.
                switch (fieldArray[i])
                {
                    // Numbers 0 to 3, 5, 6, 8 to 12, 33, 49, 72, 73, 92, 103 and 109 call the
                    // typed getter without an IsDBNull check. Their columns must therefore hold
                    // non-null values of the matching type. If the getter fails partway through,
                    // Init stops, and the properties filled by earlier columns keep their new
                    // values while the later ones stay as they were.
                    case 0: MdtId = reader.GetInt32(i); break;
                    // The width of each getter follows the property type. Bereich is a short, so
                    // GetInt16 is used here, while the neighbouring MdtId and WgId use GetInt32.
                    case 1: Bereich = reader.GetInt16(i); break;
                    case 2: WjId = reader.GetInt16(i); break;
                    case 3: WgId = reader.GetInt32(i); break;
                    // IsDBNull is tested before the getter, so a database null becomes a C# null
                    // and the getter is never called on it. The (short?) cast gives the
                    // conditional operator a common nullable type; without it, null and short
                    // would not combine.
                    case 4: Status = reader.IsDBNull(i) ? (short?)null : reader.GetInt16(i); break;
                    case 5: KontoNr = reader.GetInt32(i); break;
                    // InventarNr is a string read without a null check. A null column here fails
                    // in the same way as the non-null numeric columns do.
                    case 6: InventarNr = reader.GetString(i); break;
                    // String properties need no cast in the null branch, because null already
                    // converts to a string reference. All nullable string columns, such as 15, 17,
                    // 18 and 26, follow this pattern.
                    case 7: InventarBez = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 8: AhkDatum = reader.GetDateTime(i); break;
                    case 9: WKZ = reader.GetString(i); break;
                    case 10: AhkBetragWjEnd = reader.GetDecimal(i); break;
                    case 11: StWertWjEnd = reader.GetDecimal(i); break;
                    case 12: NAfaWjEnd = reader.GetDecimal(i); break;
                    case 13: SAfaWjEnd = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 14: GesNd = reader.IsDBNull(i) ? (int?)null : reader.GetInt32(i); break;
                    case 15: AfAArt = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 16: AfaProz = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 17: KstNr = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 18: KtrNr = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 19: FilialNr = reader.IsDBNull(i) ? (int?)null : reader.GetInt32(i); break;
                    case 20: LieferantenNr = reader.IsDBNull(i) ? (int?)null : reader.GetInt32(i); break;
                    case 21: LieferantenNrAlt = reader.IsDBNull(i) ? (int?)null : reader.GetInt32(i); break;
                    case 22: AhkBetragWjBeg = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 23: StWertWjBeg = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 24: NAfaVj = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 25: SAfaAufgeVj = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 26: SAbschrArt = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 27: SAfaGesProz = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 28: Restbeguenst = reader.IsDBNull(i) ? (int?)null : reader.GetInt32(i); break;
                    // GetChar reads a single character. Columns 29, 65, 77 and 91 go into nullable
                    // char properties, while columns 33, 49 and 92 use GetChar with no null check.
                    case 29: SAbschrVerteil = reader.IsDBNull(i) ? (char?)null : reader.GetChar(i); break;
                    // Date columns are read with GetDateTime. The nullable ones, such as 30, 34,
                    // 40, 46, 93 and 110, are cast to DateTime?, while AhkDatum at number 8 must
                    // be present.
                    case 30: VollabgangDat = reader.IsDBNull(i) ? (DateTime?)null : reader.GetDateTime(i); break;
                    case 31: VersArt = reader.IsDBNull(i) ? (short?)null : reader.GetInt16(i); break;
                    case 32: IndTabNr = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    // LebAkte is a char column that is required to be non-null, unlike the
                    // nullable char at number 29.
                    case 33: LebAkte = reader.GetChar(i); break;
                    case 34: Bestelldatum = reader.IsDBNull(i) ? (DateTime?)null : reader.GetDateTime(i); break;
                    case 35: ErlAfaArt = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 36: HerArt = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 37: WertPap = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 38: ImportKz = reader.IsDBNull(i) ? (short?)null : reader.GetInt16(i); break;
                    case 39: AnmId = reader.IsDBNull(i) ? (int?)null : reader.GetInt32(i); break;
                    case 40: AfaBeg = reader.IsDBNull(i) ? (DateTime?)null : reader.GetDateTime(i); break;
                    case 41: AfaBegNa = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 42: Basiswert = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 43: BasiswertAbgang = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 44: BasiswertZugang = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 45: Bmgl = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 46: BmglDat = reader.IsDBNull(i) ? (DateTime?)null : reader.GetDateTime(i); break;
                    case 47: BmglNd = reader.IsDBNull(i) ? (int?)null : reader.GetInt32(i); break;
                    case 48: BmglProz = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 49: BuchungSoPo = reader.GetChar(i); break;
                    case 50: GesAbMenge = reader.IsDBNull(i) ? (int?)null : reader.GetInt32(i); break;
                    case 51: JaAbMenge = reader.IsDBNull(i) ? (int?)null : reader.GetInt32(i); break;
                    case 52: AfsBez = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 53: ZusGlAfS = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 54: LEinheitBez = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 55: LEinheitBj = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 56: LEinheitNd = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 57: LEinheitPreis = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 58: LEinheitVerbr = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 59: Limit7b = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 60: Restwert = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 61: SAfaAufgeloeVj = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 62: SAfaAufzuLj = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 63: SAfaGes = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 64: Schrottwert = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 65: UebDegLin = reader.IsDBNull(i) ? (char?)null : reader.GetChar(i); break;
                    case 66: VersWert = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 67: Zeitwert = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 68: AbwAhkBetrag = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 69: Basisjahr = reader.IsDBNull(i) ? (short?)null : reader.GetInt16(i); break;
                    case 70: AnhalteProz = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 71: Umsatzsteuer = reader.IsDBNull(i) ? (int?)null : reader.GetInt32(i); break;
                    // Trennmarke is one of the few required string columns; numbers 6 and 9 are
                    // the others.
                    case 72: Trennmarke = reader.GetString(i); break;
                    // AbgWj is a required short column read with GetInt16, so the column type must
                    // fit a 16-bit getter.
                    case 73: AbgWj = reader.GetInt16(i); break;
                    case 74: AlteAfAArt = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 75: AfAAusweis = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 76: FreieAfaText = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 77: Rundung = reader.IsDBNull(i) ? (char?)null : reader.GetChar(i); break;
                    case 78: AfABegRegel = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 79: AhkPlus = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 80: AhkMinus = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 81: ErAfaAhkProzLj = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 82: ErAfaLj = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 83: Festwert = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 84: GlAfaBetrag = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 85: Nachholung = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 86: WbwWjBeg = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 87: WbwWjEnd = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 88: ZugangMinus = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 89: ZugangPlus = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 90: WirkungAfABetrag = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 91: FlagFehler = reader.IsDBNull(i) ? (char?)null : reader.GetChar(i); break;
                    case 92: FlagAfaRech = reader.GetChar(i); break;
                    case 93: InventurDatum = reader.IsDBNull(i) ? (DateTime?)null : reader.GetDateTime(i); break;
                    case 94: Menge = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 95: Einheit = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 96: SerienNr = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 97: VertragsNr = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 98: Standort = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 99: NutzungsArt = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 100: FlurNr = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 101: Preis = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 102: NeuGebraucht = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    // UstObjekt is read as a non-null short, even though the surrounding columns
                    // 102 and 104 are nullable strings.
                    case 103: UstObjekt = reader.GetInt16(i); break;
                    case 104: RueckBez = reader.IsDBNull(i) ? null : reader.GetString(i); break;
                    case 105: GeplAhkUeb = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 106: RueckUeb = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 107: KalkZins = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    case 108: KalkZinsBetrag = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i); break;
                    // NotizImage is read as a non-null short through GetInt16.
                    case 109: NotizImage = reader.GetInt16(i); break;
                    // Number 110 is the highest handled property. A new property needs its own
                    // case here, with a number that the code building fieldArray uses as well;
                    // otherwise its column is skipped silently.
                    case 110: AendDat = reader.IsDBNull(i) ? (DateTime?)null : reader.GetDateTime(i); break;
                }
            } // for
        }


        /// <summary>
        /// This overload fills the object from another IAnlInventarView instead of a reader, so it
        /// needs no column map or open reader.
        /// </summary>
        public void Init(IAnlInventarView item)
        {
            // The work is passed to Copy with this instance as the first argument and item as the
            // second. How fields are transferred, and what happens when item is null, is decided
            // inside Copy.
            Copy(this, item);
        }
    }
} // namespace
