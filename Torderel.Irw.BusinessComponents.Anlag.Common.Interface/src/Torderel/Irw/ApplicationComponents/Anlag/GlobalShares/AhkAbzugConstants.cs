/*
 * Holds the codes and names that the asset module shares with its database and stored data:
 * acquisition-cost deduction labels and IDs, stored procedure and table function names, movement
 * types, Derivat codes, error results, data-error attribute codes, disposal flags, grant labels
 * and import markers. Every value is a compile-time constant, so it is copied into each caller,
 * and any change needs a rebuild of the assembly. Stored data and database objects must match
 * these literals exactly.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	/// <summary>
	/// Text labels and numeric IDs are separate constants. The IDs 0, 1 and 2 line up with
	/// Sieben_G, Sechs_B and Zuschuss by name, while Sieben_A uses 32501, far from them.
	/// </summary>
	internal static class AhkAbzugConstants
	{
		#region AhkAbzugs Constants

		internal const string Sieben_G = "§ 7g EStG";
		internal const string Sechs_B = "§ 6b EStG";
		/// <summary>
		/// Two spellings of the same word are kept, one with ß and one with ss. String == in C# is
		/// ordinal, so each spelling matches only itself.
		/// </summary>
		internal const string Zuschuss = "Zuschuß";
		internal const string Zuschuss_NEU = "Zuschuss";
		/// <summary>
		/// Placeholder text in parentheses that differs from every label above, so equality never
		/// confuses it with one of them.
		/// </summary>
		internal const string NeuerEintrag = "(Neuer Eintrag)";
		internal const string Sieben_A = "Bew.Res.§7a";
		/// <summary>
		/// Each ID name ends with its value. 32501 still fits in a short, whose largest value is
		/// 32767.
		/// </summary>
		internal const short Sieben_G_ID_0 = 0;
		internal const short Sechs_B_ID_1 = 1;
		internal const short Zuschuss_ID_2 = 2;
		internal const short Sieben_A_ID_32501 = 32501;         //Nur Einnahmen

		#endregion
	}
	/// <summary>
	/// Names of stored procedures and table functions, passed to the database as strings. The
	/// members are public but the class is internal, so they are reachable only inside this
	/// assembly or its declared friends. Each string must match the database object exactly,
	/// including the TORDEREL. schema part where present.
	/// </summary>
	internal static class AnlagDataAccessConstants
	{
		// StoredProcs
		public const string TransactionDescriptionPrefix = "Anlag_";

		#region gemeinsame StoredProcs
		/// <summary>
		/// Procedure names here carry the schema TORDEREL. and the prefix p_ANL_, the pattern most
		/// entries below follow.
		/// </summary>
		public const string StoredProcJueUnteresJahr = "TORDEREL.p_ANL_Jue_UnteresJahr";
		#endregion

		#region Änderungsprotokoll

		#region Ende: Änderungsprotokoll


		/// <summary>
		/// These four names carry the prefix p_p_IRW_Bestandsdienste_ rather than p_ANL_. The
		/// strings are sent as written, so they must keep that exact form.
		/// </summary>
		public const string StoredProcAenderungsprotokollAnlagRuecklagen = "TORDEREL.p_p_IRW_Bestandsdienste_AenderungsprotokollAnlagRuecklagen";
		public const string StoredProcAenderungsprotokollAnlagInvestAbzuege = "TORDEREL.p_p_IRW_Bestandsdienste_AenderungsprotokollAnlagInvestAbzuege";
		public const string StoredProcAenderungsprotokollAnlagInventar = "TORDEREL.p_p_IRW_Bestandsdienste_AenderungsprotokollAnlagInventar";
		public const string StoredProcAenderungsprotokollAnlag = "TORDEREL.p_p_IRW_Bestandsdienste_AenderungsprotokollAnlag";
		#endregion

		// Stored-Procedures für Änder.-Prot. Anlage
		public const string StoredProcCopyToWorkIRW = "TORDEREL.p_ANL_CopyToWorkIRW";

		#region IRW-Änderungsprotokol - StoredProcs

		/// <summary>
		/// This list and the DelWork, DelBuha and FromWork lists below name the same 19 table
		/// groups in the same order, from InvStamm to SollIstKost2. Keeping the four lists aligned
		/// makes a missing counterpart easy to spot when a group is added.
		/// </summary>
		public const string StoredProcInvStammToWork = "TORDEREL.p_ANL_InvStammToWork";
		public const string StoredProcWirtschaftsgutToWork = "TORDEREL.p_ANL_WirtschaftsgutToWork";
		public const string StoredProcBewegungToWork = "TORDEREL.p_ANL_BewegungToWork";
		public const string StoredProcInvSummenToWork = "TORDEREL.p_ANL_InvSummenToWork";
		public const string StoredProcInvSummenPbvToWork = "TORDEREL.p_ANL_InvSummenPbvToWork";
		public const string StoredProcInvSummenAAToWork = "TORDEREL.p_ANL_InvSummenAAToWork";
		public const string StoredProcAhkAbzBewToWork = "TORDEREL.p_ANL_AhkAbzBewToWork";
		public const string StoredProcAhkAbzInvToWork = "TORDEREL.p_ANL_AhkAbzInvToWork";
		public const string StoredProcFoerdBewToWork = "TORDEREL.p_ANL_FoerdBewToWork";
		public const string StoredProcFoerdInvToWork = "TORDEREL.p_ANL_FoerdInvToWork";
		public const string StoredProcFehlerMdtToWork = "TORDEREL.p_ANL_FehlerMdtToWork";
		public const string StoredProcSollIstLeisteToWork = "TORDEREL.p_ANL_SollIstLeisteToWork";
		public const string StoredProcUstStammToWork = "TORDEREL.p_ANL_UstStammToWork";
		public const string StoredProcUstBerichtigungToWork = "TORDEREL.p_ANL_UstBerichtigungToWork";
		public const string StoredProcUstSollIstToWork = "TORDEREL.p_ANL_UstSollIstToWork";
		public const string StoredProcKost1ToWork = "TORDEREL.p_ANL_Kost1ToWork";
		public const string StoredProcKost2ToWork = "TORDEREL.p_ANL_Kost2ToWork";
		public const string StoredProcSollIstKost1ToWork = "TORDEREL.p_ANL_SollIstKost1ToWork";
		public const string StoredProcSollIstKost2ToWork = "TORDEREL.p_ANL_SollIstKost2ToWork";

		// Stored-Procedures für Änder.-Prot. Anlagenbuchführung
		public const string StoredProcDeleteWorkIRW = "TORDEREL.p_ANL_DeleteWorkIRW";

		// StoredProcs DELETE Work für Inventare
		public const string StoredProcInvStammDelWork = "TORDEREL.p_ANL_InvStammDelWork";
		/// <summary>
		/// Same order as the ToWork list; the first entry, InvStammDelWork, is just above this
		/// line.
		/// </summary>
		public const string StoredProcWirtschaftsgutDelWork = "TORDEREL.p_ANL_WirtschaftsgutDelWork";
		public const string StoredProcBewegungDelWork = "TORDEREL.p_ANL_BewegungDelWork";
		public const string StoredProcInvSummenDelWork = "TORDEREL.p_ANL_InvSummenDelWork";
		public const string StoredProcInvSummenPbvDelWork = "TORDEREL.p_ANL_InvSummenPbvDelWork";
		public const string StoredProcInvSummenAADelWork = "TORDEREL.p_ANL_InvSummenAADelWork";
		public const string StoredProcAhkAbzBewDelWork = "TORDEREL.p_ANL_AhkAbzBewDelWork";
		public const string StoredProcAhkAbzInvDelWork = "TORDEREL.p_ANL_AhkAbzInvDelWork";
		public const string StoredProcFoerdBewDelWork = "TORDEREL.p_ANL_FoerdBewDelWork";
		public const string StoredProcFoerdInvDelWork = "TORDEREL.p_ANL_FoerdInvDelWork";
		public const string StoredProcFehlerMdtDelWork = "TORDEREL.p_ANL_FehlerMdtDelWork";
		public const string StoredProcSollIstLeisteDelWork = "TORDEREL.p_ANL_SollIstLeisteDelWork";
		public const string StoredProcUstStammDelWork = "TORDEREL.p_ANL_UstStammDelWork";
		public const string StoredProcUstBerichtigungDelWork = "TORDEREL.p_ANL_UstBerichtigungDelWork";
		public const string StoredProcUstSollIstDelWork = "TORDEREL.p_ANL_UstSollIstDelWork";
		public const string StoredProcKost1DelWork = "TORDEREL.p_ANL_Kost1DelWork";
		public const string StoredProcKost2DelWork = "TORDEREL.p_ANL_Kost2DelWork";
		public const string StoredProcSollIstKost1DelWork = "TORDEREL.p_ANL_SollIstKost1DelWork";
		public const string StoredProcSollIstKost2DelWork = "TORDEREL.p_ANL_SollIstKost2DelWork";

		// StoredProcs DELETE Buha für Inventare
		public const string StoredProcInvStammDelBuha = "TORDEREL.p_ANL_InvStammDelBuha";
		/// <summary>
		/// Again the same 19 groups. Only the suffix tells these apart from the DelWork names, so
		/// picking the wrong constant calls the other procedure without any compile-time error.
		/// </summary>
		public const string StoredProcWirtschaftsgutDelBuha = "TORDEREL.p_ANL_WirtschaftsgutDelBuha";
		public const string StoredProcBewegungDelBuha = "TORDEREL.p_ANL_BewegungDelBuha";
		public const string StoredProcInvSummenDelBuha = "TORDEREL.p_ANL_InvSummenDelBuha";
		public const string StoredProcInvSummenPbvDelBuha = "TORDEREL.p_ANL_InvSummenPbvDelBuha";
		public const string StoredProcInvSummenAADelBuha = "TORDEREL.p_ANL_InvSummenAADelBuha";
		public const string StoredProcAhkAbzBewDelBuha = "TORDEREL.p_ANL_AhkAbzBewDelBuha";
		public const string StoredProcAhkAbzInvDelBuha = "TORDEREL.p_ANL_AhkAbzInvDelBuha";
		public const string StoredProcFoerdBewDelBuha = "TORDEREL.p_ANL_FoerdBewDelBuha";
		public const string StoredProcFoerdInvDelBuha = "TORDEREL.p_ANL_FoerdInvDelBuha";
		public const string StoredProcFehlerMdtDelBuha = "TORDEREL.p_ANL_FehlerMdtDelBuha";
		public const string StoredProcSollIstLeisteDelBuha = "TORDEREL.p_ANL_SollIstLeisteDelBuha";
		public const string StoredProcUstStammDelBuha = "TORDEREL.p_ANL_UstStammDelBuha";
		public const string StoredProcUstBerichtigungDelBuha = "TORDEREL.p_ANL_UstBerichtigungDelBuha";
		public const string StoredProcUstSollIstDelBuha = "TORDEREL.p_ANL_UstSollIstDelBuha";
		public const string StoredProcKost1DelBuha = "TORDEREL.p_ANL_Kost1DelBuha";
		public const string StoredProcKost2DelBuha = "TORDEREL.p_ANL_Kost2DelBuha";
		public const string StoredProcSollIstKost1DelBuha = "TORDEREL.p_ANL_SollIstKost1DelBuha";
		public const string StoredProcSollIstKost2DelBuha = "TORDEREL.p_ANL_SollIstKost2DelBuha";

		// StoredProcs FROM Work für Inventare
		public const string StoredProcInvStammFromWork = "TORDEREL.p_ANL_InvStammFromWork";
		/// <summary>
		/// FromWork variants for the same 19 groups, ending with SollIstKost2FromWork.
		/// </summary>
		public const string StoredProcWirtschaftsgutFromWork = "TORDEREL.p_ANL_WirtschaftsgutFromWork";
		public const string StoredProcBewegungFromWork = "TORDEREL.p_ANL_BewegungFromWork";
		public const string StoredProcInvSummenFromWork = "TORDEREL.p_ANL_InvSummenFromWork";
		public const string StoredProcInvSummenPbvFromWork = "TORDEREL.p_ANL_InvSummenPbvFromWork";
		public const string StoredProcInvSummenAAFromWork = "TORDEREL.p_ANL_InvSummenAAFromWork";
		public const string StoredProcAhkAbzBewFromWork = "TORDEREL.p_ANL_AhkAbzBewFromWork";
		public const string StoredProcAhkAbzInvFromWork = "TORDEREL.p_ANL_AhkAbzInvFromWork";
		public const string StoredProcFoerdBewFromWork = "TORDEREL.p_ANL_FoerdBewFromWork";
		public const string StoredProcFoerdInvFromWork = "TORDEREL.p_ANL_FoerdInvFromWork";
		public const string StoredProcFehlerMdtFromWork = "TORDEREL.p_ANL_FehlerMdtFromWork";
		public const string StoredProcSollIstLeisteFromWork = "TORDEREL.p_ANL_SollIstLeisteFromWork";
		public const string StoredProcUstStammFromWork = "TORDEREL.p_ANL_UstStammFromWork";
		public const string StoredProcUstBerichtigungFromWork = "TORDEREL.p_ANL_UstBerichtigungFromWork";
		public const string StoredProcUstSollIstFromWork = "TORDEREL.p_ANL_UstSollIstFromWork";
		public const string StoredProcKost1FromWork = "TORDEREL.p_ANL_Kost1FromWork";
		public const string StoredProcKost2FromWork = "TORDEREL.p_ANL_Kost2FromWork";
		public const string StoredProcSollIstKost1FromWork = "TORDEREL.p_ANL_SollIstKost1FromWork";
		public const string StoredProcSollIstKost2FromWork = "TORDEREL.p_ANL_SollIstKost2FromWork";
		/// <summary>
		/// CopyFromWork and CopyFromWorkIRW name no single table group, unlike the entries above.
		/// The IRW suffix likewise marks CopyToWorkIRW and DeleteWorkIRW.
		/// </summary>
		public const string StoredProcCopyFromWorkIRW = "TORDEREL.p_ANL_CopyFromWorkIRW";
		public const string StoredProcCopyFromWork = "TORDEREL.p_ANL_CopyFromWork";

		// StoredProcs MOVE Buha in Work für Inventare
		public const string StoredProcMoveFromWork = "TORDEREL.p_ANL_MoveFromWork";
		/// <summary>
		/// MoveFromWork and MoveFromWorkIRW differ only by the IRW suffix, the same split seen in
		/// the Copy procedures.
		/// </summary>
		public const string StoredProcMoveFromWorkIRW = "TORDEREL.p_ANL_MoveFromWorkIRW";

		//StoredProcs für Inventare - speziell für Kontrollen vor Übernahme
		public const string StoredProcCheckDeltaWorkIRW = "TORDEREL.p_ANL_CheckDeltaWorkIRW";
		#endregion
		#endregion

		// StoredProcs für ZOT
		public const string StoredProcInventarKontenListe = "TORDEREL.p_ANL_InventarKontenListe";
		public const string StoredProcZotSSFPErstellungTemp = "TORDEREL.p_ANL_AUSW_ZotSSFPErstellungTemp";
		public const string StoredProcZotErstellungTemp = "TORDEREL.p_ANL_AUSW_ZotErstellungTemp";
		/// <summary>
		/// From here on several names use a lower-case p_anl_ prefix. They are kept as written, and
		/// whether the database treats case as significant depends on its collation.
		/// </summary>
		public const string StoredProcZotInvNichtImKtoBereich = "TORDEREL.p_anl_ZotInvNichtImKtoBereich";

		// StoredProcs für Anlagenverzeichnis
		public const string StoredProcAnlagenverzeichnis = "TORDEREL.p_anl_Anlagenverzeichnis";
		public const string StoredProcWertekontrolleView = "TORDEREL.p_ANL_WertekontrolleView";

		// StoredProcs für Bewegungserfassung
		public const string StoredProcBewegungGetMaxIntNr = "TORDEREL.p_anl_BewegungGetMaxIntNr";
		public const string StoredProcMandantNeuIRW = "TORDEREL.p_anl_MandantNeuIRW";
		public const string StoredProcGetNextFreeBewegIdMdt = "TORDEREL.p_anl_GetNextFreeBewegIdMdt";

		// Funktionen zum Tabellenimport-Check
		public const string FunctionAnlFtImportKonten = "f_anl_ImportKonten";
		public const string FunctionAnlFtImportKontenLuF = "f_anl_ImportKontenLuF";

		// StoredProcs für Soforterfassung ohne Buha
		public const string StoredProcInventarSofortView = "TORDEREL.p_anl_InventarSofortView";

		// StoredProcs für eBilanz
		public const string StoredProcEBilanz = "TORDEREL.p_anl_EBilanz";

	}

	/// <summary>
	/// Movement-type codes as shorts, ascending from 10 to 9400 and mostly multiples of 100.
	/// AhkAbzug at 2300 and the AhkAbzug_* group at 9000 to 9400 are separate codes, so a check for
	/// one value does not cover the others.
	/// </summary>
	internal static class BewegungsartConstants
	{
		internal const short Vortrag_DM = 10;
		/// <summary>
		/// This name and Förderung below contain non-ASCII letters, which C# allows in identifiers;
		/// callers must use the exact spelling.
		/// </summary>
		internal const short Währungs_Diff = 20;
		internal const short Vortrag_Zeile = 100;
		internal const short Vortrag_WBW = 200;			//besser wäre Korr_Vortragswerte im RW
		internal const short Korr_Vortragswerte = 250;	//wird bei Neuanlage von Mandanten nicht angelegt!
		internal const short Umstellung = 500;
		internal const short BilMoG = 600;
		internal const short BMGL = 700;
		internal const short Zugang_UMB = 1100;
		internal const short Zugang = 1300;
		internal const short Korr_Betr_PR = 1400;
		internal const short Zuschr_NAFA = 1500;
		internal const short Zuschr_SAFA = 1700;
		internal const short Umb_Plus = 1900;
		internal const short Rabatte = 2100;
		internal const short AhkAbzug = 2300;
		internal const short Förderung = 2400;
		internal const short Umb_Minus = 2500;
		internal const short Teilabgang = 2700;
		internal const short Teilwert = 3100;
		internal const short Voll_Mit_AFA = 4100;
		internal const short Voll_Ohne_AFA = 4300;
		internal const short Indiv_NAFA = 5100;
		internal const short Zus_Schicht = 5300;
		internal const short Umb_Konto_KOST = 6100;
		internal const short Normal_AFA = 7000;
		internal const short Jahr_AFA = 7100;
		internal const short Vor_Indiv_NAFA = 7200;
		internal const short Schicht_AFA = 7300;
		internal const short SAFA = 7400;
		internal const short Aufl_SAFA = 7500;
		internal const short Summenzeile = 8000;
		internal const short Abgang_Summzeil = 8100;
		internal const short AhkAbzug_6B = 9000;
		internal const short AhkAbzug_Zuschuss = 9100;
		internal const short AhkAbzug_Individuell = 9200;
		internal const short AhkAbzug_7G = 9300;
		internal const short AhkAbzug_7A = 9400;
	}

	/// <summary>
	/// Both codes share one form, three letters followed by five digits, and as plain strings they
	/// get no compiler check on their content.
	/// </summary>
	internal static class DerivatConstants
	{
		//Rechnungswesen-Archiv, Professional
		internal const string RechnungswesenArchivPro = "IRW20210";
		//Anlagenbuchführung, Professional
		internal const string AnlagenbuchführungPro = "IRW03010";
	}

	/// <summary>
	/// 28 and 29 are also the values of ImportKzConstants.AltBilanzImportBsBestInv and
	/// AltBilanzSofortBestInv. A stored number tells which constant it means only together with the
	/// field it came from.
	/// </summary>
	internal static class EndgVerbAnwConstants
	{
		internal const short ImportBs = 28;
		internal const short Soforterfassung = 29;
	}

	/// <summary>
	/// Integer result codes 0 to 8 without gaps. Success is 0, so any non-zero result is one of the
	/// other outcomes or a value outside this set.
	/// </summary>
	internal static class ErrorConstants
	{
		internal const int Success = 0;
		internal const int UserAbort = 1;
		internal const int GeneralError = 2;
		internal const int ObjectNotFound = 3;
		internal const int CallBs = 4;
		internal const int Repeat = 5;
		internal const int Mdtlocked = 6;
		internal const int Invlocked = 7;
		internal const int COMError = 8;
	}

	/// <summary>
	/// Short codes whose names end with their own value. They fall into the hundreds blocks 100,
	/// 200, 300, 400, 700 and 900; the 900 block holds 900 to 904, 910 to 916, 930 and 950.
	/// </summary>
	internal static class FehlerMdtAttributConstants
	{
		internal const short Skr_Wechsel_100 = 100;

		internal const short Skr_Umgesetzt_110 = 110;
		internal const short Skr_Nicht_Umgesetzt_120 = 120;
		internal const short Waehr_Umgesetzt_Prot_200 = 200;

		internal const short Waehr_RW_Opt_Steu_201 = 201;
		internal const short Waehr_RW_Opt_IAS_202 = 202;
		internal const short Waehr_RW_Opt_Frei1_203 = 203;
		internal const short Waehr_RW_Opt_Frei2_204 = 204;
		internal const short Waehr_RW_Opt_Kalk_206 = 206;
		internal const short Waehr_RW_Opt_Hand_208 = 208;

		internal const short Waehr_Kein_Vert_Inv_211 = 211;

		internal const short Waehr_Diff_216 = 216;

		internal const short Waehr_RW_NoChange_220 = 220;

		internal const short FremdB_300 = 300;
		internal const short USt_Berichtigung_400 = 400;
		internal const short Inv_Umgesetzt_410 = 410;
		internal const short Inv_Nicht_Umgesetzt_420 = 420;
		internal const short LaengeKNr_Umgesetzt_700 = 700;
		internal const short BereichVSt_Umgesetzt_900 = 900;
		internal const short VE_Geprueft_Oeffnen_901 = 901;
		internal const short VE_Geprueft_JUE_902 = 902;
		internal const short VE_Geprueft_MdtNeu_903 = 903;
		internal const short VE_Geprueft_MdtStamm_904 = 904;
		internal const short PIX_Geprueft_910 = 910;
		internal const short AfAArt18_Geprueft_911 = 911;
		internal const short AfAArt2_Geprueft_912 = 912;
		internal const short AfAArt2_2008_Geprueft_913 = 913;
		internal const short BilMoG_2010_Geprueft_914 = 914;
		internal const short Fehlerbereinigung_DatenSenden_2012_915 = 915;
		internal const short CheckAbschaffungNKF_916 = 916;
		internal const short USt_Geprueft_930 = 930;
		internal const short AfAArt16_Geprueft_950 = 950;

	}

	/// <summary>
	/// Flags held as one-digit strings "0" to "4", not numbers, so they must be compared as
	/// strings; the char '0' or the int 0 would not match.
	/// </summary>
	internal static class FlagVollabgang
	{
		internal const string VollabgangOhneAfa = "0";
		internal const string VollabgangMitAfa = "1";
		internal const string UmbuchungMinus = "2";
		internal const string AfaAnteilig = "3";
		internal const string AfaBisVormonat = "4";
	}

	/// <summary>
	/// Mixed-case text. String == in C# compares ordinally and case-sensitively, so "FBIG" would
	/// not equal FBIG.
	/// </summary>
	internal static class FoerderungsConstants
	{
		internal const string FBIG = "FBiG";
		internal const string GFB = "GFB";
		internal const string IFB = "IFB";
	}

	/// <summary>
	/// Current markers use 41 to 43 and 51 to 53, where the tens digit separates the InvNeu names
	/// from the BestInv names. The older markers use 11 to 19 for InvNeu, 21 to 29 for BestInv, and
	/// 30 to 33 for both.
	/// </summary>
	internal static class ImportKzConstants
	{
		internal const short SoforterfassungInvNeu = 41;
		internal const short ImportBsInvNeu = 42;
		internal const short ImportFremdInvNeu = 43;
		internal const short SoforterfassungBestInv = 51;
		internal const short ImportBsBestInv = 52;
		internal const short ImportFremdBestInv = 53;


		//Alt-Produkte
		internal const short AltKreweImportBsInvNeu = 11;
		internal const short AltReweImportBsInvNeu = 12;
		internal const short AltImportFremdInvNeu = 13;
		internal const short AltKreweSofortInvNeu = 14;
		internal const short AltReweSofortInvNeu = 15;
		internal const short AltLawiSofortInvNeu = 16;
		internal const short AltLawiHofSofortInvNeu = 17;
		internal const short AltBilanzImportBsInvNeu = 18;
		internal const short AltBilanzSofortInvNeu = 19;
		//KZ gelten auch für Organisator + CU Professional
		internal const short AltKreweImportBsBestInv = 21;
		internal const short AltReweImportBsBestInv = 22;
		internal const short AltImportFremdBestInv = 23;
		internal const short AltKreweSofortBestInv = 24;
		internal const short AltReweSofortBestInv = 25;
		internal const short AltLawiSofortBestInv = 26;
		internal const short AltLawiHofSofortBestInv = 27;

		internal const short AltBilanzImportBsBestInv = 28;
		internal const short AltBilanzSofortBestInv = 29;

		/// <summary>
		/// In this last group the names switch order: 30 and 31 are BestInv and 32 and 33 are
		/// InvNeu, unlike the blocks above.
		/// </summary>
		internal const short AltRecoSofortBestInv = 30;
		internal const short AltRecoImportBsBestInv = 31;
		internal const short AltRecoSofortInvNeu = 32;
		internal const short AltRecoImportBsInvNeu = 33;
	}

}
