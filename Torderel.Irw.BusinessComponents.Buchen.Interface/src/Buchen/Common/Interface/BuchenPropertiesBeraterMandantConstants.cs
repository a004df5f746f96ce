/*
 * Holds the string keys under which booking options are stored, plus starting values for the
 * booking-line layout, as constants inside nested structs that carry no data. Properties supplies
 * the keys and DefaultValues the defaults, matched by name: UMFANG_SchleppFelder_Buchungszeile
 * pairs with UMFANG_SchleppFelder_Buchungszeile_Default, and UMFANG_Reihenfolge_Buchungszeile is
 * both a key and a default array. Nearly every key string equals its identifier, but two differ in
 * letter case, so code must use the constants rather than build strings from the names.
 */
using System.Text;
using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
  /// <summary>
  /// These are const fields, so their values are compiled into every assembly that uses them;
  /// changing a key or a default also means rebuilding those callers, or they keep the old value.
  /// </summary>
  public struct BuchenPropertiesBeraterMandantConstants
  {
    #region Standardwerte

    /// <summary>
    /// Only the line-layout options get defaults here; each int default exists once for
    /// Buchungszeile and once for JABuchungszeile, with equal values.
    /// </summary>
    public struct DefaultValues
    {
      // BuKgl Umfang
      public const int UMFANG_SchleppFelder_Buchungszeile_Default = 105;
      /// <summary>
      /// Same value as the Buchungszeile default, but read under its own key,
      /// UMFANG_SchleppFelder_JABuchungszeile.
      /// </summary>
      public const int UMFANG_SchleppFelder_JABuchungszeile_Default = 105;

      /// <summary>
      /// The MussFelder pair works the same way, keyed by UMFANG_MussFelder_Buchungszeile and
      /// UMFANG_MussFelder_JABuchungszeile.
      /// </summary>
      public const int UMFANG_MussFelder_Buchungszeile_Default = 103;
      public const int UMFANG_MussFelder_JABuchungszeile_Default = 103;

      /// <summary>
      /// One shared array of all sixteen BuzeKonfigFelder entries in default order, WKZ first and
      /// Buchungstext last. Arrays cannot be const, so this one is read at run time and is not
      /// copied into callers the way the ints are. Only the Buchungszeile kind has an order
      /// default; no JA counterpart exists here or among the keys.
      /// </summary>
      public static BuzeKonfigFelder[] UMFANG_Reihenfolge_Buchungszeile = { BuzeKonfigFelder.WKZ, 
                                                                            BuzeKonfigFelder.Umsatz, 
                                                                            BuzeKonfigFelder.BUFeld, 
                                                                            BuzeKonfigFelder.Gegenkonto, 
                                                                            BuzeKonfigFelder.Belegfeld1, 
                                                                            BuzeKonfigFelder.Belegfeld2, 
                                                                            BuzeKonfigFelder.Datum, 
                                                                            BuzeKonfigFelder.KOSTDatum, 
                                                                            BuzeKonfigFelder.Konto, 
                                                                            BuzeKonfigFelder.Stueck, 
                                                                            BuzeKonfigFelder.Gewicht, 
                                                                            BuzeKonfigFelder.KOST1, 
                                                                            BuzeKonfigFelder.KOST2, 
                                                                            BuzeKonfigFelder.KOSTMenge, 
                                                                            BuzeKonfigFelder.Skonto, 
                                                                            BuzeKonfigFelder.Buchungstext 
                                                                           };
    }

    #endregion

    #region Properties
    // Erfassung (IBuchenService)
    // MenuAufteilung (IBuchenService)
    public struct Properties
    {
      #region BuchenService

      #region BuchSatz

      /// <summary>
      /// The STAPELV_PruefDoppBuch pair further down uses different strings, so these are separate
      /// settings from the ones in that group.
      /// </summary>
      public const string BUCHSATZ_PruefDoppBuch_Debitoren = "BUCHSATZ_PruefDoppBuch_Debitoren";
      public const string BUCHSATZ_PruefDoppBuch_Kreditoren = "BUCHSATZ_PruefDoppBuch_Kreditoren";
      public const string BUCHSATZ_PruefDoppBuch_AuchFuerAufteilung = "BUCHSATZ_PruefDoppBuch_AuchFuerAufteilung";
      public const string BUCHSATZ_ANLAG_Soforterfassung = "BUCHSATZ_ANLAG_Soforterfassung";
      public const string BUCHSATZ_ESt_ZuordnungZuEStSachverhalten = "BUCHSATZ_ESt_ZuordnungZuEStSachverhalten";
      public const string BUCHSATZ_Fany_ZuordnungZuKrediten = "BUCHSATZ_Fany_ZuordnungZuKrediten";
      public const string BUCHSATZ_EUVV_Soforterfassung = "BUCHSATZ_EUVV_Soforterfassung";
      public const string BUCHSATZ_BU_GKTO_getrennt = "BUCHSATZ_BU_GKTO_getrennt";
      public const string BUCHSATZ_Belegfeld1_erhoehen = "BUCHSATZ_Belegfeld1_erhoehen";
      public const string BUCHSATZ_BU_Schluessel_vorschlagen = "BUCHSATZ_BU_Schluessel_vorschlagen";
      public const string BUCHSATZ_Notiz_automatisch_einblenden = "BUCHSATZ_Notiz_automatisch_einblenden";
      public const string BUCHSATZ_PruefGleichheit_Kto_Gkto = "BUCHSATZ_PruefGleichheit_Kto_Gkto";
      public const string BUCHSATZ_SkontoSachverhalt = "BUCHSATZ_SkontoSachverhalt";

      #endregion

      #region Ansicht

      /// <summary>
      /// The ANSICHT keys are split again by PN or WKB, two keys each.
      /// </summary>
      public const string ANSICHT_PN_NeueGruppe = "ANSICHT_PN_NeueGruppe";
      public const string ANSICHT_PN_AbstimmUndGruppensumme = "ANSICHT_PN_AbstimmUndGruppensumme";
      public const string ANSICHT_WKB_VorschauAnzeigen = "ANSICHT_WKB_VorschauAnzeigen";
      public const string ANSICHT_WKB_BuchungenInNeuenStapelEinfuegen = "ANSICHT_WKB_BuchungenInNeuenStapelEinfuegen";

      #endregion

      #region BuchVorschl

      /// <summary>
      /// Keys here share the BUCHVORSCHL_ prefix with the four keys in the BABU region below, so
      /// the prefix alone does not tell the two groups apart.
      /// </summary>
      public const string BUCHVORSCHL_DlgZahlungenAuto = "BUCHVORSCHL_DlgZahlungenAuto";
      public const string BUCHVORSCHL_ZuKlaerende = "BUCHVORSCHL_ZuKlaerende";
      public const string BUCHVORSCHL_Modus = "BUCHVORSCHL_Modus";
      public const string BUCHVORSCHL_VereinfachtesElektrBankbuchen = "BUCHVORSCHL_VereinfachtesElektrBankbuchen";
      public const string BUCHVORSCHL_KasseImModusZahlungenBuchenBearbeiten = "BUCHVORSCHL_KasseImModusZahlungenBuchenBearbeiten";
      public const string BUCHVORSCHL_DoppelklickAutomatikBisSelektion = "BUCHVORSCHL_DoppelklickAutomatikBisSelektion";
      public const string BUCHVORSCHL_Verrechnungskonto = "BUCHVORSCHL_Verrechnungskonto";

      #endregion

      #region BABU

      /// <summary>
      /// Three of these four name Babu after the prefix; BUCHVORSCHL_AutomatikNichtAnhalten does
      /// not.
      /// </summary>
      public const string BUCHVORSCHL_BabuFensterImHauptrahmen = "BUCHVORSCHL_BabuFensterImHauptrahmen";
      public const string BUCHVORSCHL_BabuFensterAutomatischOeffnen = "BUCHVORSCHL_BabuFensterAutomatischOeffnen";
      public const string BUCHVORSCHL_BabuBelegverknAutomUebnehmen = "BUCHVORSCHL_BabuBelegverknAutomUebnehmen";
      public const string BUCHVORSCHL_AutomatikNichtAnhalten = "BUCHVORSCHL_AutomatikNichtAnhalten";

      #endregion

      #region LLSachBuchung

      /// <summary>
      /// Gewaehlt and Letzter come in DE and AT variants, but the Empf keys starting at
      /// LLSACH_Empf_Modus have only DE variants.
      /// </summary>
      public const string LLSACH_Modus = "LLSACH_Modus";
      public const string LLSACH_DE_Gewaehlt = "LLSACH_DE_Gewaehlt";
      public const string LLSACH_AT_Gewaehlt = "LLSACH_AT_Gewaehlt";
      public const string LLSACH_DE_Letzter = "LLSACH_DE_Letzter";
      public const string LLSACH_AT_Letzter = "LLSACH_AT_Letzter";
      public const string LLSACH_Empf_Modus = "LLSACH_Empf_Modus";
      public const string LLSACH_Empf_DE_Gewaehlt = "LLSACH_Empf_DE_Gewaehlt";
      public const string LLSACH_Empf_DE_Letzter = "LLSACH_Empf_DE_Letzter";

      #endregion

      #region PV-Import

      /// <summary>
      /// The PVIMPORT and ASCIIIMPORT keys follow the same pattern: a _Pfad key, a distinct
      /// _Pfad_List key and a DateiNachImportLoeschen key, so the two imports never share a key.
      /// </summary>
      public const string PVIMPORT_Pfad = "PVIMPORT_Pfad";
      public const string PVIMPORT_Pfad_List = "PVIMPORT_Pfad_List";
      public const string PVIMPORT_DateiNachImportLoeschen = "PVIMPORT_DateiNachImportLoeschen";

      #endregion

      #region Umfang

      /// <summary>
      /// These put JA at the end, while the OptFelder, SchleppFelder and MussFelder keys put it
      /// before Buchungszeile; use the strings exactly as written.
      /// </summary>
      public const string UMFANG_Buchungszeile = "UMFANG_Buchungszeile";
      public const string UMFANG_Buchungszeile_JA = "UMFANG_Buchungszeile_JA";

      #endregion

      #region Ascii Import

      public const string ASCIIIMPORT_Pfad = "ASCIIIMPORT_Pfad";
      public const string ASCIIIMPORT_Pfad_List = "ASCIIIMPORT_Pfad_List";
      public const string ASCIIIMPORT_DateiNachImportLoeschen = "ASCIIIMPORT_DateiNachImportLoeschen";

      /// <summary>
      /// The two Ax keys exist only for the ASCII import; PVIMPORT has no counterpart.
      /// </summary>
      public const string ASCIIIMPORT_AxUseKut = "ASCIIIMPORT_AxUseKut";
      public const string ASCIIIMPORT_AxKutTabelle = "ASCIIIMPORT_AxKutTabelle";

      #endregion

      // BuKgl Umfang
      public const string UMFANG_OptFelder_Buchungszeile_Belegfeld1 = "UMFANG_OptFelder_Buchungszeile_Belegfeld1";
      /// <summary>
      /// Each suffix in this block matches a BuzeKonfigFelder member name, ten in all. WKZ, Umsatz,
      /// BUFeld, Gegenkonto, Datum and Konto, six of the sixteen entries in
      /// UMFANG_Reihenfolge_Buchungszeile, have no optional-field key.
      /// </summary>
      public const string UMFANG_OptFelder_Buchungszeile_Belegfeld2 = "UMFANG_OptFelder_Buchungszeile_Belegfeld2";
      public const string UMFANG_OptFelder_Buchungszeile_KOST1 = "UMFANG_OptFelder_Buchungszeile_KOST1";
      public const string UMFANG_OptFelder_Buchungszeile_KOST2 = "UMFANG_OptFelder_Buchungszeile_KOST2";
      public const string UMFANG_OptFelder_Buchungszeile_KOSTMenge = "UMFANG_OptFelder_Buchungszeile_KOSTMenge";
      public const string UMFANG_OptFelder_Buchungszeile_KOSTDatum = "UMFANG_OptFelder_Buchungszeile_KOSTDatum";
      public const string UMFANG_OptFelder_Buchungszeile_Skonto = "UMFANG_OptFelder_Buchungszeile_Skonto";
      public const string UMFANG_OptFelder_Buchungszeile_Buchungstext = "UMFANG_OptFelder_Buchungszeile_Buchungstext";
      public const string UMFANG_OptFelder_Buchungszeile_Stueck = "UMFANG_OptFelder_Buchungszeile_Stueck";
      public const string UMFANG_OptFelder_Buchungszeile_Gewicht = "UMFANG_OptFelder_Buchungszeile_Gewicht";

      /// <summary>
      /// Same ten suffixes in the same order as the Buchungszeile block, so an optional field added
      /// to one block needs its key in the other too.
      /// </summary>
      public const string UMFANG_OptFelder_JABuchungszeile_Belegfeld1 = "UMFANG_OptFelder_JABuchungszeile_Belegfeld1";
      public const string UMFANG_OptFelder_JABuchungszeile_Belegfeld2 = "UMFANG_OptFelder_JABuchungszeile_Belegfeld2";
      public const string UMFANG_OptFelder_JABuchungszeile_KOST1 = "UMFANG_OptFelder_JABuchungszeile_KOST1";
      public const string UMFANG_OptFelder_JABuchungszeile_KOST2 = "UMFANG_OptFelder_JABuchungszeile_KOST2";
      public const string UMFANG_OptFelder_JABuchungszeile_KOSTMenge = "UMFANG_OptFelder_JABuchungszeile_KOSTMenge";
      public const string UMFANG_OptFelder_JABuchungszeile_KOSTDatum = "UMFANG_OptFelder_JABuchungszeile_KOSTDatum";
      public const string UMFANG_OptFelder_JABuchungszeile_Skonto = "UMFANG_OptFelder_JABuchungszeile_Skonto";
      public const string UMFANG_OptFelder_JABuchungszeile_Buchungstext = "UMFANG_OptFelder_JABuchungszeile_Buchungstext";
      public const string UMFANG_OptFelder_JABuchungszeile_Stueck = "UMFANG_OptFelder_JABuchungszeile_Stueck";
      public const string UMFANG_OptFelder_JABuchungszeile_Gewicht = "UMFANG_OptFelder_JABuchungszeile_Gewicht";

      /// <summary>
      /// Keys whose starting values are the matching _Default constants in DefaultValues.
      /// </summary>
      public const string UMFANG_SchleppFelder_Buchungszeile = "UMFANG_SchleppFelder_Buchungszeile";
      public const string UMFANG_SchleppFelder_JABuchungszeile = "UMFANG_SchleppFelder_JABuchungszeile";

      public const string UMFANG_MussFelder_Buchungszeile = "UMFANG_MussFelder_Buchungszeile";
      /// <summary>
      /// The stored string spells Mussfelder with a lower-case f, unlike its identifier and unlike
      /// the Buchungszeile key above. NABU_Textschluessel_Autom_Ergaenzen further down also differs
      /// in case from its string. Keep both strings as written, since the strings, not the
      /// identifiers, are the keys.
      /// </summary>
      public const string UMFANG_MussFelder_JABuchungszeile = "UMFANG_Mussfelder_JABuchungszeile";

      /// <summary>
      /// Key for the order whose default is DefaultValues.UMFANG_Reihenfolge_Buchungszeile.
      /// </summary>
      public const string UMFANG_Reihenfolge_Buchungszeile= "UMFANG_Reihenfolge_Buchungszeile";

      // StapelverarbeitungService
      public const string STAPELV_FuehrungsNullen_abschn = "STAPELV_FuehrungsNullen_abschn";
      public const string STAPELV_Kostenstelle_konvertieren = "STAPELV_Kostenstelle_konvertieren";
      public const string STAPELV_KostKonv_Kost1 = "STAPELV_KostKonv_Kost1";
      public const string STAPELV_KostKonv_Kost2 = "STAPELV_KostKonv_Kost2";

      /// <summary>
      /// Distinct from the BUCHSATZ_PruefDoppBuch keys, and with no AuchFuerAufteilung counterpart.
      /// </summary>
      public const string STAPELV_PruefDoppBuch_Debitoren = "STAPELV_PruefDoppBuch_Debitoren";
      public const string STAPELV_PruefDoppBuch_Kreditoren = "STAPELV_PruefDoppBuch_Kreditoren";
      public const string STAPELV_HinweiseFehlerIbanZusammenfassen = "STAPELV_HinweiseFehlerIbanZusammenfassen";

      // NachBerechnungService
      public const string NABU_Textschluessel_Autom_Ergaenzen = "NABU_Textschluessel_autom_ergaenzen";

      // Druck von Zahlungsverkehr nach Hermes / Agatha
      public const string ZABIL_ImportExport = "ZABIL_ImportExport";
      public const string ZABIL_Land = "ZABIL_Land";
      public const string ZABIL_Dienstleistungsart = "ZABIL_Dienstleistungsart";

      // Digibeleg
      public const string DIGIBELEG_Buchungsinfos_uebergeben = "DIGIBELEG_Buchungsinfos_uebergeben";
      public const string DIGIBELEG_Buchungsinfos_Quellsystem = "DIGIBELEG_Buchungsinfos_Quellsystem";
      public const string DIGIBELEG_Uebernahme_Verschlagwortung = "DIGIBELEG_Uebernahme_Verschlagwortung";

      //Rücklastschrift Texte
      public const string RUECKLASTSCHRIFT_Buchen_Aktivieren = "RUECKLASTSCHRIFT_Buchen_Aktivieren";
      /// <summary>
      /// Aufwand and Weiterbelastung each get a Konto, Kost1 and Kost2 key. The FINANZRECHNUNG keys
      /// below repeat this three-key layout for SonstEinzahl and SonstAuszahl.
      /// </summary>
      public const string RUECKLASTSCHRIFT_Forderungsart = "RUECKLASTSCHRIFT_Forderungsart";
      public const string RUECKLASTSCHRIFT_Aufwand_Konto = "RUECKLASTSCHRIFT_Aufwand_Konto";
      public const string RUECKLASTSCHRIFT_Aufwand_Kost1 = "RUECKLASTSCHRIFT_Aufwand_Kost1";
      public const string RUECKLASTSCHRIFT_Aufwand_Kost2 = "RUECKLASTSCHRIFT_Aufwand_Kost2";
      public const string RUECKLASTSCHRIFT_Weiterbelastung_Konto = "RUECKLASTSCHRIFT_Weiterbelastung_Konto";
      public const string RUECKLASTSCHRIFT_Weiterbelastung_Kost1 = "RUECKLASTSCHRIFT_Weiterbelastung_Kost1";
      public const string RUECKLASTSCHRIFT_Weiterbelastung_Kost2 = "RUECKLASTSCHRIFT_Weiterbelastung_Kost2";

      //Sonstige Zahlungen
      public const string FINANZRECHNUNG_SonstEinzahl_Konto = "FINANZRECHNUNG_SonstEinzahl_Konto";
      public const string FINANZRECHNUNG_SonstEinzahl_Kost1 = "FINANZRECHNUNG_SonstEinzahl_Kost1";
      public const string FINANZRECHNUNG_SonstEinzahl_Kost2 = "FINANZRECHNUNG_SonstEinzahl_Kost2";

      public const string FINANZRECHNUNG_SonstAuszahl_Konto = "FINANZRECHNUNG_SonstAuszahl_Konto";
      public const string FINANZRECHNUNG_SonstAuszahl_Kost1 = "FINANZRECHNUNG_SonstAuszahl_Kost1";
      public const string FINANZRECHNUNG_SonstAuszahl_Kost2 = "FINANZRECHNUNG_SonstAuszahl_Kost2";

      //====================THEMA: Kostenstellen Ja/Nein Prüfung================================================
      public const string BUCHSATZ_Kost1_ErfassenPruefen = "BUCHSATZ_Kost1_ErfassenPruefen";
      /// <summary>
      /// These carry the BUCHSATZ_ prefix but are declared outside the BuchSatz region, so search
      /// by prefix, not by region, to find all BUCHSATZ keys.
      /// </summary>
      public const string BUCHSATZ_Kost2_ErfassenPruefen = "BUCHSATZ_Kost2_ErfassenPruefen";
      //========================================================================================================
      //==========================================THEMA: Währungsumrechnung=================================================================
      public const string WAEHRUNGSUMRECHNUNG_DifferenzErmittlungAktiv = "WAEHRUNGSUMRECHNUNG_DifferenzErmittlungAktiv";
      /// <summary>
      /// The two account keys, Ertragskonto and Aufwandskonto, follow DifferenzErmittlungAktiv and
      /// DifferenzAutomatischBuchen under the same prefix.
      /// </summary>
      public const string WAEHRUNGSUMRECHNUNG_DifferenzAutomatischBuchen = "WAEHRUNGSUMRECHNUNG_DifferenzAutomatischBuchen";
      public const string WAEHRUNGSUMRECHNUNG_Ertragskonto = "WAEHRUNGSUMRECHNUNG_Ertragskonto";
      public const string WAEHRUNGSUMRECHNUNG_Aufwandskonto = "WAEHRUNGSUMRECHNUNG_Aufwandskonto";
      //========================================================================================================
      //THEMA: Kontenbeschriftung
      public const string KONTENBESCHR_DialogAutomatikSachkonto = "KONTENBESCHR_DialogAutomatikSachkonto";
      /// <summary>
      /// Shares the KONTENBESCHR_DialogAutomatik prefix with the Sachkonto key and differs only in
      /// its suffix.
      /// </summary>
      public const string KONTENBESCHR_DialogAutomatikPersonenkonto = "KONTENBESCHR_DialogAutomatikPersonenkonto";
      #endregion
    }
    #endregion
  }
}
