/*
 * Gathers the remaining shared values for inventory handling: a text separator char, clipboard
 * format names, flag chars and strings for an inventory record, zero-based bit positions for its
 * fields, named lock keys, run-mode codes, special-depreciation codes with short and long labels,
 * and codes for an account-chart change. Several sets reuse the same literal with different
 * meanings, such as 'B', "F", 3 and 4. A value therefore only makes sense together with the class
 * it comes from.
 */
using System;

namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	internal static class InventarConstants
	{
		#region Trennmarke Text

		/// <summary>
		/// A non-ASCII char. Text that carries it must be written and read with an encoding that
		/// can represent it, or it turns into another character.
		/// </summary>
		internal const char Trennmarke = '¬';

		#endregion

		#region CLIPBOARD_IRW_DATA

		/// <summary>
		/// Windows clipboard formats are registered by name, so data placed under this string can
		/// be read back only by code that asks for the same exact string.
		/// </summary>
		internal const string CLIPBOARD_IRW_DATA = "TORDEREL_IRW_ANLAG_privat_AnlInventarStammSet";

		internal const string CLIPBOARD_IRW_BEWEGUNG_DATA = "TORDEREL_IRW_ANLAG_privat_AnlBewegungSet";

		#endregion
	}

	#region Inventar - Flags

	internal static class InventarFlagsConstants
	{
		//AfA-Rechnung Flag
		internal static class AfaRech
		{
			/// <summary>
			/// Single chars, compared as char. The string "F" in InventarFehler below is a
			/// different type and does not equal 'F' here.
			/// </summary>
			internal const char NichtBerechnet_B = 'B';
			internal const char Gerechnet_G = 'G';
			internal const char Fehler_F = 'F';
		}

		//Bitfeld
		internal static class BitfieldConstants
		{
        /// <summary>
        /// Zero-based bit positions 0 to 86 without gaps, 87 in all. A 64-bit word holds positions
        /// 0 to 63, so KONTONR at 62 and BUCHUNGSOPO at 63 fit, while BASISJAHR at 64 and above
        /// need storage wider than a long.
        /// </summary>
        internal const int INVENTARBEZ = 0;
        internal const int AHKDATUM = 1;
        internal const int INDTABNR = 2;
        internal const int ABGWJ = 3;
        internal const int AFAART = 4;
        internal const int AFAARTALT = 5;
        internal const int GESND = 6;
        internal const int AFAPROZ = 7;
        internal const int AHKBETRAGWJBEG = 8;
        internal const int STWERTWJBEG = 9;
        internal const int GLAFABETRAG = 10;
        internal const int RESTWERT = 11;
        internal const int SCHROTTWERT = 12;
        internal const int UEBDEGLIN = 13;
        internal const int AFABEGNA = 14;
        internal const int AFAAUSWEIS = 15;
        internal const int BMGL = 16;
        internal const int BMGLDAT = 17;
        internal const int BMGLND = 18;
        internal const int BMGLPROZ = 19;
        internal const int VMSTZEILEVA = 20;
        internal const int VMSTBERBASIS = 21;
        internal const int VMSTBERPROZ = 22;
        internal const int INDANDAT1 = 23;
        internal const int INDANBWG1 = 24;
        internal const int INDANDAT2 = 25;
        internal const int INDANBWG2 = 26;
        internal const int WBWWJBEG = 27;
        internal const int BASISWERT = 28;
        internal const int BESCHEIDDAT1 = 29;
        internal const int BESCHEIDDAT2 = 30;
        internal const int VERSART = 31;
        internal const int VERSWERT = 32;
        internal const int FILIALNR = 33;
        internal const int KSTNR = 34;
        internal const int KTRNR = 35;
        internal const int BESTELLDATUM = 36;
        internal const int HERART = 37;
        internal const int FESTWERT = 38;
        internal const int LEINHEITND = 39;
        internal const int LEINHEITBJ = 40;
        internal const int LEINHEITPREIS = 41;
        internal const int LEINHEITVERBR = 42;
        internal const int GESABMENGE = 43;
        internal const int JAABMENGE = 44;
        internal const int ZUSGLAFS = 45;
        internal const int RESTBEGZEIT = 46;
        internal const int SAFABERUECK = 47;
        internal const int NAFAVJ = 48;
        internal const int SAFAGES = 49;
        internal const int SAFAGESPROZ = 50;
        internal const int SAFAAUFGEVJ = 51;
        internal const int SAFAAUFZULJ = 52;
        internal const int SAFAART = 53;
        internal const int LIMIT7B = 54;
        internal const int ERAFAAHKPROZLJ = 55;
        internal const int ERAFALJ = 56;
        internal const int WERTPAP = 57;
        internal const int LEINHEITBEZ = 58;
        internal const int AFSBEZ = 59;
        internal const int ERLAFAART = 60;
        internal const int INVENTARNR = 61;
        internal const int KONTONR = 62;
        internal const int BUCHUNGSOPO = 63;
        internal const int BASISJAHR = 64;
        internal const int ABWAHKBETRAG = 65;
        internal const int RUNDUNG = 66;
        internal const int ANHALTEPROZ = 67;
        internal const int KALKZINS = 68;
        internal const int LIEFERANTENNR = 69;
        internal const int BEZUGSGROESSE1 = 70;
        internal const int BEZUGSGROESSE2 = 71;
        internal const int BEZUGSWERT1 = 72;
        internal const int BEZUGSWERT2 = 73;
        internal const int INVENTURDATUM = 74;
        internal const int MENGE = 75;
        internal const int EINHEIT = 76;
        internal const int SERIENNR = 77;
        internal const int VERTRAGSNR = 78;
        internal const int STANDORT = 79;
        internal const int NUTZUNGSART = 80;
        internal const int FLURNR = 81;
        internal const int PREIS = 82;
        internal const int NEUGEBRAUCHT = 83;
        internal const int VERKNUEPFUNG = 84;
        internal const int USTOBJEKT = 85;
        internal const int INVENTARZWECK = 86;
		}

		//Fehlerflag
		internal static class InventarFehler
		{
			/// <summary>
			/// One-letter strings. They compare by ordinal, case-sensitive equality, so lower-case
			/// letters match none of them.
			/// </summary>
			internal const string Hinweis_H = "H";
			internal const string Fehler_F = "F";
			internal const string Vorjahr_J = "J";
			internal const string Folgejahr_A = "A";
		}

		//Zugangskennzeichen
		internal static class Zugang
		{
			/// <summary>
			/// Case carries meaning: A, V, U and B are upper-case while n and z are lower-case, so
			/// comparisons must not ignore case. The undefined value is a space, which a
			/// blank-padded char field would also yield.
			/// </summary>
			internal const char NeuanlageAltbestand_A = 'A';
			internal const char Altbestand_V = 'V';
			internal const char NeuanlageUmbuchungAlt_U = 'U';
			/// <summary>
			/// 'B' is also AfaRech.NichtBerechnet_B, so only the flag it is read from decides which
			/// one it means.
			/// </summary>
			internal const char KorrekturBetrPrüfung_B = 'B';
			internal const char NeuanlageNeu_n = 'n';
			internal const char NeuanlageUmbuchungNeu_z = 'z';
			//Undefiniert
			internal const char Umbekannt = ' ';
		}
	}

	#endregion

	/// <summary>
	/// Lock keys are full dotted strings. Two lock requests meet only when their strings are
	/// identical, and the dotted form is text only, with no check against real type names.
	/// </summary>
	internal static class InventareNukoLockConstants
	{

		//Lock von Neue_Bewegung...
		internal const string CreateNewBewegung = "Torderel.Irw.BusinessComponents.Anlag.Inventare.NukoLock.CreateNewBewegung";

		//Lock von Umsetzung Bewegungen...
		internal const string UmsetzenBewegungen = "Torderel.Irw.BusinessComponents.Anlag.Inventare.NukoLock.UmsetzenBewegungen";

		//Lock von Umsetzung Inventare...
		internal const string UmsetzenInventare = "Torderel.Irw.BusinessComponents.Anlag.Inventare.NukoLock.UmsetzenInventare";

		//Lock von Umsetzung Kostenstellen...
		internal const string UmsetzenKostenstellen = "Torderel.Irw.BusinessComponents.Anlag.Inventare.NukoLock.UmsetzenKostenstellen";

		//Lock von Edit Inventar...
		internal const string EditInventar = "Torderel.Irw.BusinessComponents.Anlag.Inventare.NukoLock.EditInventar";

		// Lock von Pauschal-Afa-Verteilung...
		internal const string CreatePauschaleAfAVerteilung = "Torderel.Irw.BusinessComponents.Anlag.Inventare.NukoLock.CreatePauschaleAfAVerteilung";
	}

	/// <summary>
	/// Run-mode codes 0 to 4 without gaps. The values 3 and 4 are also used by
	/// ModusAfaRechnenConstants under other names.
	/// </summary>
	internal static class JueModusConstants
	{
		internal const short Normal_0 = 0;
		internal const short Auto_1 = 1;
		internal const short Zurueck_2 = 2;
		internal const short AutoMitAnzeige_3 = 3;
		internal const short AutoOhneStatus_4 = 4;
	}

	/// <summary>
	/// Lower-case chars; 'I' or 'E' would match neither.
	/// </summary>
	internal static class KzIntExtContstants
	{
		internal const char BewIntern = 'i';
		internal const char BewExtern = 'e';
	}

	/// <summary>
	/// Only 3 and 4 are defined here, the same values as JueModusConstants.AutoMitAnzeige_3 and
	/// AutoOhneStatus_4.
	/// </summary>
	internal static class ModusAfaRechnenConstants
	{
		internal const short RechnenMitStatusanzeige = 3;
		internal const short Silent = 4;
	}

	/// <summary>
	/// Each code has a short label S and a long label L with the same two-digit suffix, so code n
	/// maps to SAfA_Sn and SAfA_Ln. Every long label except L00 ends with the code in parentheses,
	/// and every short label here is at most ten characters long.
	/// </summary>
	internal static class SAfaArtenConstants
	{
		internal const short KeineSonderabschreibung_00 = 0;
		internal const string SAfA_S00 = "Keine SoAb";
		internal const string SAfA_L00 = "Keine Sonderabschreibung";

		internal const short SAfA7g_01 = 1;
		/// <summary>
		/// The spaces before the semicolon lie outside the string, so the label itself has no
		/// trailing blanks.
		/// </summary>
		internal const string SAfA_S01 = "§7g EStG"                 ;
		internal const string SAfA_L01 = "§7g EStG kleine/mittlere Betriebe (01)";

		internal const short SAfA3Bew_02 = 2;
		internal const string SAfA_S02 = "§3 ZRFG 1";
		internal const string SAfA_L02 = "§3 (1) ZRFG bewegliche WG (02)";

		internal const short SAfA3Vor010485_03 = 3;
		internal const string SAfA_S03 = "§3 ZRFG 2";
		internal const string SAfA_L03 = "§3 (2) ZRFG BA < 01.04.85 (03)";

		internal const short SAfA3Nach310385_04 = 4;
		internal const string SAfA_S04 = "§3 ZRFG 3";
		internal const string SAfA_L04 = "§3 (3) ZRFG BA > 31.03.85 (04)";

		internal const short SAfAFoerdergebiet_05 = 5;
		internal const string SAfA_S05 = "§4 FördgG";
		internal const string SAfA_L05 = "§4 Fördergebietsgesetz (05)";

		internal const short SAfALandForst_06 = 6;
		internal const string SAfA_S06 = "§76 EStDV";
		internal const string SAfA_L06 = "§76 EStDV Land-/Forstwirtschaft (06)";

		internal const short SAfA82dBew_07 = 7;
		internal const string SAfA_S07 = "§82d F&E 1";
		internal const string SAfA_L07 = "§82d (1) EStDV F&E bewegl. WG (07)";

		internal const short SAfA82dUnbew33_08 = 8;
		internal const string SAfA_S08 = "§82d F&E 2";
		internal const string SAfA_L08 = "§82d (2) EStDV unbew.(> 33 1/3 %) (08)";

		internal const short SAfA82dUnbew66_09 = 9;
		internal const string SAfA_S09 = "§82d F&E 3";
		internal const string SAfA_L09 = "§82d (3) EStDV unbew.(> 66 2/3 %) (09)";

		internal const short SAfA7fBew_10 = 10;
		internal const string SAfA_S10 = "§7f EStG b";
		internal const string SAfA_L10 = "§7f EStG bewegliche WG (10)";

		internal const short SAfA7fUnbew_11 = 11;
		internal const string SAfA_S11 = "§7f EStG u";
		internal const string SAfA_L11 = "§7f EStG unbewegliche WG (11)";

		internal const short FreieSonderabschreibung_12 = 12;
		internal const string SAfA_S12 = "Freie So.A";
		internal const string SAfA_L12 = "Freie Sonderabschreibung (12)";
	}

	/// <summary>
	/// Three consecutive int codes, 3812 to 3814; unlike most sets here they are int rather than
	/// short.
	/// </summary>
	internal static class SkrWechselConstants
	{
		internal const int InvNrBeibehalten = 3812;
		internal const int InvNrAuto = 3813;
		internal const int InvNrIndiv = 3814;		//Erhalt des neuen Invnr. (Anlagenbuchhaltung vorhanden)
	}
}
