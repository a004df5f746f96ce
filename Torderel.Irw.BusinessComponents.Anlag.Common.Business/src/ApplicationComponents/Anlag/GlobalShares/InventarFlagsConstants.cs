/*
 * Inventory flag values are grouped into four nested static classes, each a plain set of constants
 * with no state or methods. AfaRech and Zugang hold single chars, InventarFehler one-letter
 * strings, and BitfieldConstants consecutive Int32 positions. A char and a string cannot be
 * compared with ==, so AfaRech.Fehler_F and InventarFehler.Fehler_F, both the letter F, are not
 * interchangeable.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	#region Using directives

	using System;

	#endregion

	#region Documentation

	/// <summary>Globale Konstanten</summary>
	#endregion

	internal static class InventarFlagsConstants
	{
		/// <summary>
		/// Three status letters. As chars they compare case-sensitively, so a lowercase 'b' matches
		/// none of them.
		/// </summary>
		internal static class AfaRech
		{
			////##################################################################################
			#region ======================== Konstanten ============================
			////##################################################################################
			
			internal const Char NichtBerechnet_B    = 'B';
			internal const Char Gerechnet_G         = 'G';
			internal const Char Fehler_F            = 'F';

			#endregion ======================================================================
		}

		/// <summary>
		/// Zero-based field positions run from 0 to 86 with no gaps, so a collection indexed by
		/// them needs 87 slots, and a new position would take 87.
		/// </summary>
		internal static class BitfieldConstants
		{
			////##################################################################################
			#region ======================== Konstanten ============================
			////##################################################################################

			internal const Int32 INVENTARBEZ			= 0;
			internal const Int32 AHKDATUM				= 1;
			internal const Int32 INDTABNR				= 2;
			internal const Int32 ABGWJ					= 3;
			internal const Int32 AFAART					= 4;
			internal const Int32 AFAARTALT				= 5;
			internal const Int32 GESND					= 6;
			internal const Int32 AFAPROZ				= 7;
			internal const Int32 AHKBETRAGWJBEG			= 8;
			internal const Int32 STWERTWJBEG			= 9;
			internal const Int32 GLAFABETRAG			= 10;
			internal const Int32 RESTWERT				= 11;
			internal const Int32 SCHROTTWERT			= 12;
			internal const Int32 UEBDEGLIN				= 13;
			internal const Int32 AFABEGNA				= 14;
			internal const Int32 AFAAUSWEIS				= 15;
			/// <summary>
			/// BMGL here is position 16 and has nothing to do with the movement code
			/// BewegungsartConstants.BMGL of 700. Qualifying with the nested class keeps them
			/// apart.
			/// </summary>
			internal const Int32 BMGL					= 16;
			internal const Int32 BMGLDAT				= 17;
			internal const Int32 BMGLND					= 18;
			internal const Int32 BMGLPROZ				= 19;
			internal const Int32 VMSTZEILEVA			= 20;
			internal const Int32 VMSTBERBASIS			= 21;
			internal const Int32 VMSTBERPROZ			= 22;
			/// <summary>
			/// The INDAN pairs interleave: INDANDAT1 and INDANBWG1 sit at 23 and 24, then INDANDAT2
			/// and INDANBWG2 at 25 and 26.
			/// </summary>
			internal const Int32 INDANDAT1				= 23;
			internal const Int32 INDANBWG1				= 24;
			internal const Int32 INDANDAT2				= 25;
			internal const Int32 INDANBWG2				= 26;
			internal const Int32 WBWWJBEG				= 27;
			internal const Int32 BASISWERT				= 28;
			internal const Int32 BESCHEIDDAT1			= 29;
			internal const Int32 BESCHEIDDAT2			= 30;
			internal const Int32 VERSART				= 31;
			internal const Int32 VERSWERT				= 32;
			internal const Int32 FILIALNR				= 33;
			internal const Int32 KSTNR					= 34;
			internal const Int32 KTRNR					= 35;
			internal const Int32 BESTELLDATUM			= 36;
			internal const Int32 HERART					= 37;
			internal const Int32 FESTWERT				= 38;
			internal const Int32 LEINHEITND				= 39;
			internal const Int32 LEINHEITBJ				= 40;
			internal const Int32 LEINHEITPREIS			= 41;
			internal const Int32 LEINHEITVERBR			= 42;
			internal const Int32 GESABMENGE				= 43;
			internal const Int32 JAABMENGE				= 44;
			internal const Int32 ZUSGLAFS				= 45;
			internal const Int32 RESTBEGZEIT			= 46;
			internal const Int32 SAFABERUECK			= 47;
			internal const Int32 NAFAVJ					= 48;
			internal const Int32 SAFAGES				= 49;
			internal const Int32 SAFAGESPROZ			= 50;
			internal const Int32 SAFAAUFGEVJ			= 51;
			internal const Int32 SAFAAUFZULJ			= 52;
			internal const Int32 SAFAART				= 53;
			internal const Int32 LIMIT7B				= 54;
			internal const Int32 ERAFAAHKPROZLJ			= 55;
			internal const Int32 ERAFALJ				= 56;
			internal const Int32 WERTPAP				= 57;
			internal const Int32 LEINHEITBEZ			= 58;
			internal const Int32 AFSBEZ					= 59;
			internal const Int32 ERLAFAART				= 60;
			/// <summary>
			/// INVENTARNR at 61 and KONTONR at 62 sit far from INVENTARBEZ at 0, so the numbering
			/// does not group related names together.
			/// </summary>
			internal const Int32 INVENTARNR				= 61;
			internal const Int32 KONTONR				= 62;
			internal const Int32 BUCHUNGSOPO			= 63;
			internal const Int32 BASISJAHR				= 64;
			internal const Int32 ABWAHKBETRAG			= 65;
			internal const Int32 RUNDUNG				= 66;
			internal const Int32 ANHALTEPROZ			= 67;
			internal const Int32 KALKZINS				= 68;
			internal const Int32 LIEFERANTENNR			= 69;
			/// <summary>
			/// BEZUGSGROESSE1 and BEZUGSGROESSE2 come before BEZUGSWERT1 and BEZUGSWERT2, at 70 to
			/// 73, so these pairs are not interleaved the way the INDAN ones are.
			/// </summary>
			internal const Int32 BEZUGSGROESSE1			= 70;
			internal const Int32 BEZUGSGROESSE2			= 71;
			internal const Int32 BEZUGSWERT1			= 72;
			internal const Int32 BEZUGSWERT2			= 73;
			internal const Int32 INVENTURDATUM			= 74;
			internal const Int32 MENGE					= 75;
			internal const Int32 EINHEIT				= 76;			
			internal const Int32 SERIENNR				= 77;
			internal const Int32 VERTRAGSNR				= 78;
			internal const Int32 STANDORT				= 79;
			internal const Int32 NUTZUNGSART			= 80;
			internal const Int32 FLURNR					= 81;
			internal const Int32 PREIS					= 82;
			internal const Int32 NEUGEBRAUCHT			= 83;
			internal const Int32 VERKNUEPFUNG			= 84;
			internal const Int32 USTOBJEKT				= 85;
			internal const Int32 INVENTARZWECK			= 86;
			#endregion ======================================================================
		}

		/// <summary>
		/// Entry-kind letters. Case matters: 'n' and 'z' are lowercase while the rest are
		/// uppercase, so 'N' or 'Z' matches none of them. Umbekannt is a single space character.
		/// </summary>
		internal static class Zugang
		{
			////##################################################################################
			#region ======================== Konstanten ============================
			////##################################################################################

			//20140219: bitte in derselben Reihenfolge an wie die Definitionen in GlobalShares
			//                                                    ***********.
			internal const Char NeuanlageAltbestand_A  = 'A';
			internal const Char Altbestand_V           = 'V';
			internal const Char NeuanlageUmbuchungAlt_U= 'U';
			/// <summary>
			/// 'B' is used here and also by AfaRech.NichtBerechnet_B, so check a char against the
			/// right nested class.
			/// </summary>
			internal const Char KorrekturBetrPrüfung_B = 'B';
			internal const Char NeuanlageNeu_n         = 'n';
			internal const Char NeuanlageUmbuchungNeu_z= 'z';
			internal const Char Umbekannt			   = ' ';
		    #endregion ======================================================================
		}

		/// <summary>
		/// These values are strings, so null, an empty string or a lowercase letter matches none of
		/// them under ordinal equality.
		/// </summary>
		internal static class InventarFehler
		{
			////##################################################################################
			#region ======================== Konstanten ============================
			////##################################################################################

			//20140219: bitte in derselben Reihenfolge an wie die Definitionen in GlobalShares
			//                                                    ***********.
            internal const String Hinweis_H = "H";
            internal const String Fehler_F = "F";
			internal const String Vorjahr_J = "J";
            internal const String Folgejahr_A = "A";
				
			#endregion ======================================================================

		}

    }
}
