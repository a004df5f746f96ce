/*
 * Maps each named constant to a full dotted key string that shares one common prefix and then
 * carries a segment naming its area: Common, Inventare.InternalShares, Stammdaten, InvestAbzug,
 * Buchen.InternalShares, Soforterfassung or ImportBs. The class has no state and no methods.
 * Callers pass a constant to the resource lookup instead of typing the key text, so each key is
 * spelled in one place. Because the members are const, the compiler copies each value into every
 * call site at build time, so an edited value takes effect only in code rebuilt against this
 * class. Identifier and key are independent: renaming a constant leaves lookups intact, while
 * editing a value sends every caller to a different store entry.
 */
#region Usings
using System.Resources;

#endregion //Usings

namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	#region class ResourceDataConstants
	/// <summary>
	/// Liefert die Konstanten der Ressourcedaten.
	/// </summary>
	internal static class ResourceDataConstants
	{
		#region allgemein
		/// <summary>
		/// This value joins Hinweise and Hilfe with an underscore, while the next key uses Hinweise
		/// as a dotted segment of its own. The store entry has to match each form exactly, so do
		/// not normalise one to the other.
		/// </summary>
		internal const string Anlag_Image_Hinweise_Hilfe								= "Torderel.Irw.BusinessComponents.Anlag.Common.Hinweise_Hilfe";
		internal const string Anlag_Image_AusrufezeichenSchwarz					= "Torderel.Irw.BusinessComponents.Anlag.Common.Hinweise.AusrufezeichenSchwarz";
		internal const string Anlag_Image_Mandanteneinstellungen					= "Torderel.Irw.BusinessComponents.Anlag.Common.Mandanteneinstellungen";
		/// <summary>
		/// The key ends in _KR, which the constant name does not carry. A key built from the
		/// identifier text would miss the entry, so always take the key from this constant rather
		/// than deriving it from the name.
		/// </summary>
		internal const string Anlag_Image_Belege_Beleganzeige						= "Torderel.Irw.BusinessComponents.Anlag.Common.Belege_Beleganzeige_KR";
		/// <summary>
		/// The grid variant has its own key with a 14x14 suffix, distinct from the display key
		/// above. The same pairing of a plain key and a 14x14 key recurs for the asset-class,
		/// warning and error images further down.
		/// </summary>
		internal const string Anlag_Image_Belege_BelegGrid								= "Torderel.Irw.BusinessComponents.Anlag.Common.Belege_Beleg_KR_14x14";
		/// <summary>
		/// This image constant sits in the general region but its value lives under
		/// Inventare.InternalShares, not Common. The Anlag_Image_ prefix of an identifier says
		/// nothing about where its key lives, so read the value before moving or adding an entry.
		/// </summary>
		internal const string Anlag_Image_Duplizieren 										= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.Duplizieren";
		internal const string Anlag_Image_Waehrungsumrechnung							= "Torderel.Irw.BusinessComponents.Anlag.Common.Waehrungsumrechnung";
		/// <summary>
		/// Both pin keys insert an Ansicht_ part that the identifiers lack:
		/// Anlag_Image_ToolWindow_PinDown resolves to the prefix, then
		/// Common.Ansicht_ToolWindow_PinDown.
		/// </summary>
		internal const string Anlag_Image_ToolWindow_PinDown						= "Torderel.Irw.BusinessComponents.Anlag.Common.Ansicht_ToolWindow_PinDown";
		internal const string Anlag_Image_ToolWindow_PinUp							= "Torderel.Irw.BusinessComponents.Anlag.Common.Ansicht_ToolWindow_PinUp";
		/// <summary>
		/// The three arrow keys follow the simplest form in the class: Common plus the identifier
		/// without its Anlag_Image_ part. For example, Anlag_Image_PfeilRechts yields the prefix
		/// followed by Common.PfeilRechts.
		/// </summary>
		internal const string Anlag_Image_PfeilCollapsed								= "Torderel.Irw.BusinessComponents.Anlag.Common.PfeilCollapsed";
		internal const string Anlag_Image_PfeilExpanded								= "Torderel.Irw.BusinessComponents.Anlag.Common.PfeilExpanded";
		internal const string Anlag_Image_PfeilRechts									= "Torderel.Irw.BusinessComponents.Anlag.Common.PfeilRechts";

		/// <summary>
		/// Picker keys repeat the whole identifier as their last segment. Anlag_Picker_Kost
		/// resolves to the prefix, then Common, then Anlag_Picker_Kost. Unlike the image keys,
		/// dropping the Anlag_ part here would produce a key that does not match.
		/// </summary>
		internal const string Anlag_Picker_Kost														= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_Picker_Kost";
		internal const string Anlag_Picker_Filiale												= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_Picker_Filiale";
		internal const string Anlag_Picker_Lieferant											= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_Picker_Lieferant";
		internal const string Anlag_Picker_ND															= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_Picker_ND";
		internal const string Anlag_Picker_Bewegung												= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_Picker_Bewegung";
		internal const string Anlag_Picker_Preisindextabelle							= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_Picker_Preisindextabelle";
		internal const string Anlag_Picker_Konto													= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_Picker_Konto";
		internal const string Anlag_Picker_Versicherung										= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_Picker_Versicherung";
		internal const string Anlag_Picker_Trennmarke											= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_Picker_Trennmarke";
		internal const string Anlag_Picker_InventarUmbuchungMinus							= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_Picker_InventarUmbuchungMinus";

		/// <summary>
		/// EditItem has no Anlag part in its identifier, yet its value uses the same Common path as
		/// its neighbours. The form of the identifier never changes where an entry is looked up.
		/// </summary>
		internal const string EditItem						= "Torderel.Irw.BusinessComponents.Anlag.Common.EditItem";
		/// <summary>
		/// The identifier AnlagStatusBar resolves to a key ending in Common.StatusBar, without the
		/// Anlag part. Searching the store for the identifier text therefore finds nothing.
		/// </summary>
		internal const string AnlagStatusBar																	= "Torderel.Irw.BusinessComponents.Anlag.Common.StatusBar";
		internal const string AnlagInventarNavigatorToolBarName								= "Torderel.Irw.BusinessComponents.Anlag.Common.InventarNavigatorToolBarName";		// InventarNavigator - ToolBarStripManager
		internal const string AnlagInventarNavigatorToolBarItem								= "Torderel.Irw.BusinessComponents.Anlag.Common.InventarNavigatorToolBarItem";		// InventarNavigator - ToolStript Item 
		/// <summary>
		/// Neu and NeuDotDotDot are separate keys, and so are the other ellipsis forms below. The
		/// plain label and the form with an ellipsis are two store entries that each must exist and
		/// can hold different texts.
		/// </summary>
		internal const string Anlag_String_Neu																= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_String_Neu";
		internal const string Anlag_String_NeuDotDotDot												= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_String_NeuDotDotDot";
		internal const string Anlag_String_AnlegenDotDotDot										= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_String_AnlegenDotDotDot";
		internal const string Anlag_String_AnzeigenDotDotDot									= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_String_AnzeigenDotDotDot";
		/// <summary>
		/// The identifier and the key both contain Ä. C# accepts such letters in identifiers. The
		/// stored entry must hold the same character in the same Unicode form, because a
		/// precomposed Ä and an A followed by a combining diaeresis are different strings under
		/// ordinal comparison.
		/// </summary>
		internal const string Anlag_String_ÄndernDotDotDot										= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_String_ÄndernDotDotDot";
		internal const string Anlag_String_LöschenDotDotDot										= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_String_LöschenDotDotDot";
		internal const string Anlag_String_AlleZeilen													= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_String_AlleZeilen";
		internal const string Anlag_String_MarkierteZeilen										= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_String_MarkierteZeilen";
		/// <summary>
		/// The Hilfe text key ends in Common.Anlag_String_Hilfe, while the image key at the top
		/// ends in Common.Hinweise_Hilfe. Text and icon are fetched with different keys even where
		/// their names overlap.
		/// </summary>
		internal const string Anlag_String_Hilfe															= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_String_Hilfe";
		internal const string Anlag_String_WeitereFenster											= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_String_WeitereFenster";
		internal const string Anlag_String_Bearbeiten													= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_String_Bearbeiten";
		internal const string Anlag_String_AllesMarkieren											= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_String_AllesMarkieren";
		internal const string Anlag_String_AktuelleAnsichtAnpassen						= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_String_AktuelleAnsichtAnpassen";
		/// <summary>
		/// ß is part of the key, so the resource file and every tool that writes it must keep this
		/// character unchanged. Replacing it with ss produces a different key.
		/// </summary>
		internal const string Anlag_String_AlleSchließen											= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_String_AlleSchließen";
		internal const string Anlag_String_ReadOnly														= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_String_ReadOnly";
		/// <summary>
		/// This key spells the umlaut as oe, unlike Ändern and Löschen above. Both conventions
		/// occur in the class, so copy the exact value instead of assuming one of them.
		/// </summary>
		internal const string Anlag_String_AnzeigeDerAuswahlNichtMoeglich			= "Torderel.Irw.BusinessComponents.Anlag.Common.Anlag_String_AnzeigeDerAuswahlNichtMoeglich";
		#endregion

		#region InventarMitDeckblatt
		/// <summary>
		/// From here on the keys move to the Inventare.InternalShares segment. Each of the three
		/// asset-class images and the two notice images has a twin below whose value appends 14x14
		/// to the same last segment; for example, Anlag_Image_Anlagevermögen pairs with
		/// Anlag_Image_AnlagevermögenGrid.
		/// </summary>
		internal const string Anlag_Image_Anlagevermögen											= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.Anlagevermögen";
		internal const string Anlag_Image_UmlaufvermögenUSt										= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.UmlaufvermögenUSt";
		internal const string Anlag_Image_UmlaufvermögenEÜR										= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.UmlaufvermögenEÜR";
		/// <summary>
		/// Warnung and Fehler use a Hinweise segment under Inventare.InternalShares. That is a
		/// different path from the Common.Hinweise key at the top, so the two Hinweise groups are
		/// separate entries and editing one prefix does not move the other.
		/// </summary>
		internal const string Anlag_Image_Warnung															= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.Hinweise.Warnung";	
		internal const string Anlag_Image_Fehler															= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.Hinweise.Fehler";

		internal const string Anlag_Image_AnlagevermögenGrid									= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.Anlagevermögen14x14";
		internal const string Anlag_Image_UmlaufvermögenUStGrid								= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.UmlaufvermögenUSt14x14";
		internal const string Anlag_Image_UmlaufvermögenEÜRGrid								= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.UmlaufvermögenEÜR14x14";
		/// <summary>
		/// The grid suffix is appended with no separator: the prefix plus
		/// Inventare.InternalShares.Hinweise.Warnung becomes the same path ending in Warnung14x14.
		/// </summary>
		internal const string Anlag_Image_WarnungGrid													= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.Hinweise.Warnung14x14";	
		internal const string Anlag_Image_FehlerGrid													= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.Hinweise.Fehler14x14";

		/// <summary>
		/// Identifiers from here on join Anlag directly to the area name, while the value drops the
		/// Anlag part. AnlagInventarBrowsingContextLinksPanel1 resolves to the prefix, then
		/// Inventare.InternalShares.InventarBrowsingContextLinksPanel1. Panel1 and Panel2 are
		/// separate entries.
		/// </summary>
		internal const string AnlagInventarBrowsingContextLinksPanel1										= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarBrowsingContextLinksPanel1";
		internal const string AnlagInventarBrowsingContextLinksPanel2										= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarBrowsingContextLinksPanel2";
		internal const string AnlagInventarBrowsingEinstellungenRegisterToOpenInventar				= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarBrowsingEinstellungenRegisterToOpenInventar";
		internal const string AnlagInventarBrowsingEinstellungenSummaryFixed							= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarBrowsingEinstellungenSummaryFixed";
		internal const string AnlagInventarBrowsingKontenumfangAlleKonten										= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarBrowsingKontenumfangAlleKonten";
		internal const string AnlagInventarBrowsingKontenumfangAusgewaehltesKonto							= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarBrowsingKontenumfangAusgewaehltesKonto";
		internal const string AnlagInventarBearbeitenAfaVorschauFehler								= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarBearbeitenAfaVorschauFehler";
		internal const string AnlagInventarBearbeitenAfaVorschauNichtBerechnet				= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarBearbeitenAfaVorschauNichtBerechnet";
		
		/// <summary>
		/// Every constant in this block is named InventarNeuEinstellungen, but each resolves to a
		/// key segment spelled InventarneualangeEinstellungen. The identifier cannot be used to
		/// search for these entries, and the store must hold the Inventarneualange spelling.
		/// </summary>
		internal const string AnlagInventarNeuEinstellungenPanelAnlegen								= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarneualangeEinstellungenPanelAnlegen";
		/// <summary>
		/// Beyond the shared part, some endings are also worded differently from the identifier.
		/// LikeLastInventar maps to WieLetztesInventar and UseKontenvorbelegung maps to
		/// KontenvorbelegungVerwenden, while EnterKost1Kost2 and the other endings keep their names
		/// unchanged.
		/// </summary>
		internal const string AnlagInventarNeuEinstellungenLikeLastInventar						= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarneualangeEinstellungenWieLetztesInventar";
		internal const string AnlagInventarNeuEinstellungenUseKontenvorbelegung				= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarneualangeEinstellungenKontenvorbelegungVerwenden";
		internal const string AnlagInventarNeuEinstellungenEnterKost1Kost2						= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarneualangeEinstellungenEnterKost1Kost2";
		internal const string AnlagInventarNeuEinstellungenSicherheitInvVorjahre			= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarneualangeEinstellungenSicherheitInvVorjahre";
		internal const string AnlagInventarNeuEinstellungenVorInvNrOpenInventar				= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarneualangeEinstellungenVorInvNrOpenInventar";
		internal const string AnlagInventarNeuEinstellungenAnzeigeKontoSpeichern			= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarneualangeEinstellungenAnzeigeKontoSpeichern";
		internal const string AnlagInventarNeuEinstellungenPanelAnsicht								= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarneualangeEinstellungenPanelAnsicht";
		internal const string AnlagInventarNeuEinstellungenAnsichtStamm								= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarneualangeEinstellungenAnsichtStamm";
		internal const string AnlagInventarNeuEinstellungenAnsichtZusatzinfo					= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarneualangeEinstellungenAnsichtZusatzinfo";
		internal const string AnlagInventarNeuEinstellungenAnsichtIndivFields					= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarneualangeEinstellungenAnsichtIndivFields";
		internal const string AnlagInventarNeuEinstellungenAnsichtVersicherungen			= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarneualangeEinstellungenAnsichtVersicherungen";

		internal const string AnlagInventarDialogErhAbsetzungRestBegOrStaffelsatz			= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarDialogErhAbsetzungRestBegOrStaffelsatz";
		internal const string AnlagInventarDialogFestwertAfaAbwAfaBeg									= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarDialogFestwertAfaAbwAfaBeg";

		/// <summary>
		/// The four navigator move keys sit under Inventare.InternalShares, while the navigator
		/// toolbar name and item keys earlier in the class use Common. The two groups have
		/// independent paths.
		/// </summary>
		internal const string AnlagInventarNavigatorMoveFirst													= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarNavigatorMoveFirst";
		internal const string AnlagInventarNavigatorMoveLast													= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarNavigatorMoveLast";
		internal const string AnlagInventarNavigatorMoveNext													= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarNavigatorMoveNext";
		internal const string AnlagInventarNavigatorMovePreviours											= "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.InventarNavigatorMovePreviours";

		/// <summary>
		/// These members are declared public, but the enclosing class is internal. C# limits a
		/// member's accessibility to that of its containing type, so these constants reach no
		/// further than the internal ones around them.
		/// </summary>
		public const string KostenstelleMenuItemNew = "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.KostenstelleMenuItemNew";
		public const string KostenstelleMenuItemChange = "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.KostenstelleMenuItemChange";

		public const string IndivFelderDoDef = "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.IndivFelderDoDef";
		public const string IndivFelderNoData = "Torderel.Irw.BusinessComponents.Anlag.Inventare.InternalShares.IndivFelderNoData";


		#endregion

		#region Buchungssaetze
		/// <summary>
		/// The booking-entry keys switch to the Stammdaten segment. The first two keep the full
		/// identifier as their last segment; for example, AnlagBuchungssaetzeDisplayText resolves
		/// to the prefix, then Stammdaten.AnlagBuchungssaetzeDisplayText.
		/// </summary>
		internal const string AnlagBuchungssaetzeDisplayText									= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagBuchungssaetzeDisplayText";
		internal const string AnlagBuchungssaetzeSaveChangedInput							= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagBuchungssaetzeSaveChangedInput";
		/// <summary>
		/// From here on, the last segment drops the leading Anlag.
		/// AnlagBuchungssaetzeKontoEingabeError resolves to the prefix, then
		/// Stammdaten.BuchungssaetzeKontoEingabeError, so identifier and key text differ for all
		/// the error keys in this region.
		/// </summary>
		internal const string AnlagBuchungssaetzeKontoEingabeError							= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.BuchungssaetzeKontoEingabeError";
		internal const string AnlagBuchungssaetzeSollKontoEingabeError				= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.BuchungssaetzeSollKontoEingabeError";
		internal const string AnlagBuchungssaetzeHabenKontoEingabeError				= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.BuchungssaetzeHabenKontoEingabeError";
		internal const string AnlagBuchungssaetzeBuchungssatztypEingabeError	= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.BuchungssaetzeBuchungssatztypEingabeError";
		internal const string AnlagBuchungssaetzeKontenHabenSollGleichEingabeError	= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.BuchungssaetzeKontenHabenSollGleichEingabeError";
		#endregion

		#region Konvo
		/// <summary>
		/// All keys in this region keep the full identifier as their last segment under Stammdaten.
		/// For example, AnlagKontenvorbelegungenDisplayText resolves to the prefix, then
		/// Stammdaten.AnlagKontenvorbelegungenDisplayText.
		/// </summary>
		internal const string AnlagKontenvorbelegungenDisplayText										= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagKontenvorbelegungenDisplayText";
		internal const string AnlagKontenvorbelegungenDialogVorbelegungMandantenstamm	= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagKontenvorbelegungenDialogVorbelegungMandantenstamm";
		/// <summary>
		/// The Duplicate and NotDuplicate titles are separate keys. A caller that selects between
		/// the two cases picks one constant for each, and both entries must exist in the store.
		/// </summary>
		internal const string AnlagKontenvorbelegungenDialogDialogTitleDuplicate			= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagKontenvorbelegungenDialogDialogTitleDuplicate";
		internal const string AnlagKontenvorbelegungenDialogDialogTitleNotDuplicate		= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagKontenvorbelegungenDialogDialogTitleNotDuplicate";
		internal const string AnlagKontenvorbelegungenDialogErrorND										= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagKontenvorbelegungenDialogErrorND";
		internal const string AnlagKontenvorbelegungenDialogErrorKleinerGleichNull		= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagKontenvorbelegungenDialogErrorKleinerGleichNull";
		#endregion

		#region Versicherungen
		/// <summary>
		/// The display-text key and the empty-filter key keep the Anlag part, while the two error
		/// keys between them drop it. For example, AnlagVersicherungenBezeichnungError resolves to
		/// the prefix, then Stammdaten.VersicherungenBezeichnungError.
		/// </summary>
		internal const string AnlagVersicherungenToolWindowDisplayText							= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagVersicherungenToolWindowDisplayText";
		internal const string AnlagVersicherungenArtenschluesselError								= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.VersicherungenArtenschluesselError";
		internal const string AnlagVersicherungenBezeichnungError										= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.VersicherungenBezeichnungError";
		/// <summary>
		/// Versicherungen, Preisindextabellen and Filialen each have their own EmptyFilterText key.
		/// The full path keeps them apart, so the three texts can differ and each needs its own
		/// store entry.
		/// </summary>
		internal const string AnlagVersicherungenEmptyFilterText										= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagVersicherungenEmptyFilterText";
		#endregion

		#region Preisindextabellen
		/// <summary>
		/// Every key in this region equals the prefix plus Stammdaten plus the full identifier.
		/// Here, unlike in the neighbouring regions, the identifier text also finds the store
		/// entry.
		/// </summary>
		internal const string AnlagPreisindextabellenToolWindowDisplayText					= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagPreisindextabellenToolWindowDisplayText";
		internal const string AnlagPreisindextabellenCreatePreisindextabelle				= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagPreisindextabellenCreatePreisindextabelle";
		internal const string AnlagPreisindextabellenCreatePreisindex								= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagPreisindextabellenCreatePreisindex";
		internal const string AnlagPreisindextabellenIndexJahrError									= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagPreisindextabellenIndexJahrError";
		internal const string AnlagPreisindextabellenPreisindexError								= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagPreisindextabellenPreisindexError";
		internal const string AnlagPreisindextabellenNumberError										= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagPreisindextabellenNumberError";
		internal const string AnlagPreisindextabellenBasisError											= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagPreisindextabellenBasisError";
		internal const string AnlagPreisindextabellenDescriptionError								= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagPreisindextabellenDescriptionError";
		internal const string AnlagPreisindextabellenBasisYearError									= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagPreisindextabellenBasisYearError";
		internal const string AnlagPreisindextabellenEmptyFilterText								= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagPreisindextabellenEmptyFilterText";
		#endregion

		#region Mandanteneinstellungen
		/// <summary>
		/// These two status keys carry no Mandanten part, although they sit in the
		/// Mandanteneinstellungen region. Their path is the same Stammdaten path that the other
		/// master-data keys use.
		/// </summary>
		internal const string AnlagEditingStatusChanged															= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagEditingStatusChanged";
		internal const string AnlagEditingStatusDone																= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagEditingStatusDone";
		
		/// <summary>
		/// The five page keys here and the five Caption keys below line up by suffix in the same
		/// order, for example AllgemeineDaten and CaptionAllgemeineDaten. The one exception is
		/// ImportBSAuswahl, whose caption counterpart is CaptionBSAuswahl, without the Import part.
		/// </summary>
		internal const string AnlagMandantenSteuerungsdatenAllgemeineDaten									= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenAllgemeineDaten";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungen										= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungen";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdaten									= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdaten";
		internal const string AnlagMandantenSteuerungsdatenBSSteuerung											= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSSteuerung";
		internal const string AnlagMandantenSteuerungsdatenImportBSAuswahl									= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenImportBSAuswahl";

		internal const string AnlagMandantenSteuerungsdatenCaptionAllgemeineDaten						= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenCaptionAllgemeineDaten";
		internal const string AnlagMandantenSteuerungsdatenCaptionVorbelegungen							= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenCaptionVorbelegungen";
		internal const string AnlagMandantenSteuerungsdatenCaptionSteuerungsdaten						= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenCaptionSteuerungsdaten";
		internal const string AnlagMandantenSteuerungsdatenCaptionBSSteuerung								= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenCaptionBSSteuerung";
		internal const string AnlagMandantenSteuerungsdatenCaptionBSAuswahl									= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenCaptionBSAuswahl";


		#region Allgemeine Daten
		/// <summary>
		/// Keys in the nested regions extend the key of their page. The Allgemeine Daten captions
		/// start with AnlagMandantenSteuerungsdatenAllgemeineDaten, followed by Caption and the
		/// field name, and every key ends in the full identifier under Stammdaten.
		/// </summary>
		internal const string AnlagMandantenSteuerungsdatenAllgemeineDatenCaptionAfaTabelle							= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenAllgemeineDatenCaptionAfaTabelle";
		internal const string AnlagMandantenSteuerungsdatenAllgemeineDatenCaptionDatumBuchErzeug						= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenAllgemeineDatenCaptionDatumBuchErzeug";
		internal const string AnlagMandantenSteuerungsdatenAllgemeineDatenCaptionAutoKenn										= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenAllgemeineDatenCaptionAutoKenn";
		internal const string AnlagMandantenSteuerungsdatenAllgemeineDatenCaptionHauptbereichInvNeuanlage		= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenAllgemeineDatenCaptionHauptbereichInvNeuanlage";
		internal const string AnlagMandantenSteuerungsdatenAllgemeineDatenCaptionBereichBerichtigungVorsteuer				= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenAllgemeineDatenCaptionBereichBerichtigungVorsteuer";
		internal const string AnlagMandantenSteuerungsdatenAllgemeineDatenCaptionStellenAutoInvNrVergabe					= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenAllgemeineDatenCaptionStellenAutoInvNrVergabe";
		internal const string AnlagMandantenSteuerungsdatenAllgemeineDatenCaptionAutoFehlerprotokoll				= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenAllgemeineDatenCaptionAutoFehlerprotokoll";
		internal const string AnlagMandantenSteuerungsdatenAllgemeineDatenCaptionAnlagLieferant											= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenAllgemeineDatenCaptionAnlagLieferant";
		internal const string AnlagMandantenSteuerungsdatenAllgemeineDatenCaptionAnlagKonto						= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenAllgemeineDatenCaptionAnlagKonto";
		#endregion

		#region BS-Auswahl
		/// <summary>
		/// These caption keys build on the BSAuswahl form, not on ImportBSAuswahl. Each one is
		/// AnlagMandantenSteuerungsdatenBSAuswahlCaption plus the field name, placed under
		/// Stammdaten.
		/// </summary>
		internal const string AnlagMandantenSteuerungsdatenBSAuswahlCaptionBuchungssatzauswahl								= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSAuswahlCaptionBuchungssatzauswahl";
		internal const string AnlagMandantenSteuerungsdatenBSAuswahlCaptionAnlagenspiegelfunktion						= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSAuswahlCaptionAnlagenspiegelfunktion";
		internal const string AnlagMandantenSteuerungsdatenBSAuswahlCaptionBebuchteKonten										= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSAuswahlCaptionBebuchteKonten";
		internal const string AnlagMandantenSteuerungsdatenBSAuswahlCaptionEroeffungsbilanzbuchungen					= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSAuswahlCaptionEroeffungsbilanzbuchungen";
		internal const string AnlagMandantenSteuerungsdatenBSAuswahlCaptionAbgangsbuchungen									= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSAuswahlCaptionAbgangsbuchungen";
		internal const string AnlagMandantenSteuerungsdatenBSAuswahlCaptionIndividuelleBSAuswahl						= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSAuswahlCaptionIndividuelleBSAuswahl";
		internal const string AnlagMandantenSteuerungsdatenBSAuswahlCaptionAlleBS														= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSAuswahlCaptionAlleBS";
		internal const string AnlagMandantenSteuerungsdatenBSAuswahlCaptionDialogNeuesInventar							= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSAuswahlCaptionDialogNeuesInventar";
		internal const string AnlagMandantenSteuerungsdatenBSAuswahlCaptionInventareAutomatischBerechnen		= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSAuswahlCaptionInventareAutomatischBerechnen";
		internal const string AnlagMandantenSteuerungsdatenBSAuswahlCaptionUmsatzsteuer												= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSAuswahlCaptionUmsatzsteuer";
		#endregion

		#region Vorbelegungen
		/// <summary>
		/// Group headings and the field captions inside each group share one flat list. Only the
		/// GroupBox part of the key separates a heading such as CaptionGroupBoxAbschreibungsart
		/// from the field caption CaptionAbschreibungsart.
		/// </summary>
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionGroupBoxAbschreibungsart							= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionGroupBoxAbschreibungsart";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionAbschreibungsart											= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionAbschreibungsart";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionUebergang														= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionUebergang";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionGroupBoxRestwertRundung							= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionGroupBoxRestwertRundung";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionRestwert													= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionRestwert";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionRundung														= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionRundung";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionGroupBoxAbschreibungsbeginn							= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionGroupBoxAbschreibungsbeginn";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionNeuzugang															= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionNeuzugang";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionNachaktivierung												= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionNachaktivierung";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionGroupBoxSonderabschreibung						= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionGroupBoxSonderabschreibung";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionSonderabschreibungsart						= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionSonderabschreibungsart";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionSonderabschreibungsVerteilung					= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionSonderabschreibungsVerteilung";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionBuchungSonderabschreibung					= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionBuchungSonderabschreibung";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionBuchungSonderposten								= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionBuchungSonderposten";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionGroupBoxSonstige												= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionGroupBoxSonstige";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionLebenslaufakte												= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionLebenslaufakte";
		/// <summary>
		/// A CaptionGwg key also exists in the Steuerungsdaten group below, under a different path.
		/// The two captions are separate entries and can be translated independently.
		/// </summary>
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionGwg																		= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionGwg";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionAfa																		= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionAfa";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionPix																		= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionPix";
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenCaptionAnhaltewert														= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenCaptionAnhaltewert";

		/// <summary>
		/// Unlike the captions around it, this key has no Caption part and names Abschreibungsarten
		/// in the plural. It is an entry separate from CaptionAbschreibungsart.
		/// </summary>
		internal const string AnlagMandantenSteuerungsdatenVorbelegungenAbschreibungsartenKeine											= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenVorbelegungenAbschreibungsartenKeine";
		#endregion

		#region BS-Steuerung
		/// <summary>
		/// Kost1 and Kost2 have separate caption keys, and so do the two Korrekturbuchungssaetze
		/// variants. Each variant needs its own store entry; a shared text cannot be reached
		/// through one key.
		/// </summary>
		internal const string AnlagMandantenSteuerungsdatenBSSteuerungCaptionBasisbuchungssaetze									= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSSteuerungCaptionBasisbuchungssaetze";
		internal const string AnlagMandantenSteuerungsdatenBSSteuerungCaptionVormonatswerte												= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSSteuerungCaptionVormonatswerte";
		internal const string AnlagMandantenSteuerungsdatenBSSteuerungCaptionKumuliert															= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSSteuerungCaptionKumuliert";
		internal const string AnlagMandantenSteuerungsdatenBSSteuerungCaptionBuchungssaetzeKost1										= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSSteuerungCaptionBuchungssaetzeKost1";
		internal const string AnlagMandantenSteuerungsdatenBSSteuerungCaptionBuchungssaetzeKost2										= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSSteuerungCaptionBuchungssaetzeKost2";
		internal const string AnlagMandantenSteuerungsdatenBSSteuerungCaptionKorrekturbuchungssaetzeVerbucht	= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSSteuerungCaptionKorrekturbuchungssaetzeVerbucht";
		internal const string AnlagMandantenSteuerungsdatenBSSteuerungCaptionKorrekturbuchungssaetzeVorjahre	= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSSteuerungCaptionKorrekturbuchungssaetzeVorjahre";
		internal const string AnlagMandantenSteuerungsdatenBSSteuerungCaptionGeneralumkehr																= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSSteuerungCaptionGeneralumkehr";
		internal const string AnlagMandantenSteuerungsdatenBSSteuerungCaptionBuchungsdatum																= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSSteuerungCaptionBuchungsdatum";
		internal const string AnlagMandantenSteuerungsdatenBSSteuerungCaptionZuruecksetzen																= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenBSSteuerungCaptionZuruecksetzen";
		#endregion

		#region Steuerungsdaten
		/// <summary>
		/// The page name appears both as the group part and again as the page part, which gives
		/// SteuerungsdatenSteuerungsdaten in every key here. That repetition belongs to the key and
		/// must be kept for lookups to match.
		/// </summary>
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionGroupBoxDarstellung									= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionGroupBoxDarstellung";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionGroupBoxWertermittlung								= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionGroupBoxWertermittlung";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionGroupBoxDuplizieren									= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionGroupBoxDuplizieren";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionGroupBoxKalkulatorischeZinsen				= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionGroupBoxKalkulatorischeZinsen";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionAfaAusweis														= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionAfaAusweis";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionGwg																	= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionGwg";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionZuschuss															= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionZuschuss";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionSprache															= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionSprache";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionAhk																	= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionAhk";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionAfaPruefung													= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionAfaPruefung";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionAfaWJBeginn													= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionAfaWJBeginn";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionAfaWJEnde														= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionAfaWJEnde";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionAfaRumpfWJ													= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionAfaRumpfWJ";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionGegenstandswertermittlung						= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionGegenstandswertermittlung";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionWiederbeschaffungswerte							= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionWiederbeschaffungswerte";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionProzKost														= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionProzKost";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionNeuanlage														= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionNeuanlage";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionBerechnungsmethode										= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionBerechnungsmethode";
		internal const string AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionKalkulatorischerZinssatz							= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagMandantenSteuerungsdatenSteuerungsdatenCaptionKalkulatorischerZinssatz";
		#endregion

		#region Filialen
		/// <summary>
		/// This region closes inside Mandanteneinstellungen, as the two #endregion lines below
		/// show. Its key sits under Stammdaten, like the empty-filter keys for insurances and price
		/// indices, and differs from both by its Filialen part.
		/// </summary>
		internal const string AnlagFilialenEmptyFilterText																												= "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AnlagFilialenEmptyFilterText";
		#endregion
		#endregion

		#region InvestAbzug
		/// <summary>
		/// These keys use their own InvestAbzug segment directly under the Anlag part of the
		/// prefix, with no Stammdaten or Common level. The last segment drops the identifier's
		/// AnlagInvestAbzug part, so AnlagInvestAbzugAufgeloest resolves to the prefix, then
		/// InvestAbzug.Aufgeloest.
		/// </summary>
		internal const string AnlagInvestAbzugNichtAufgeloest																											= "Torderel.Irw.BusinessComponents.Anlag.InvestAbzug.NichtAufgeloest";
		internal const string AnlagInvestAbzugAufgeloest																														= "Torderel.Irw.BusinessComponents.Anlag.InvestAbzug.Aufgeloest";
		#endregion

		#region Buchungssaetze importieren
		/// <summary>
		/// The two ImportKonten context-menu keys live under Buchen.InternalShares, while every
		/// other key in this region uses Soforterfassung, so the region name does not predict the
		/// path. For example, AnlagSofortImportKontenNeu resolves to the prefix, then
		/// Buchen.InternalShares.ImportKontenContextMenuNeu.
		/// </summary>
		internal const string AnlagSofortImportKontenNeu																											= "Torderel.Irw.BusinessComponents.Anlag.Buchen.InternalShares.ImportKontenContextMenuNeu";
		internal const string AnlagSofortImportKontenEdit																											= "Torderel.Irw.BusinessComponents.Anlag.Buchen.InternalShares.ImportKontenContextMenuEdit";
		/// <summary>
		/// From here on, the Soforterfassung keys drop the AnlagSofort part of the identifier.
		/// AnlagSofortBsImportButtonOk resolves to the prefix, then
		/// Soforterfassung.BsImportButtonOk. ButtonOk keys also exist under ImportBs below, and the
		/// full path keeps them apart.
		/// </summary>
		internal const string AnlagSofortBsImportButtonOk																											= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportButtonOk";
		internal const string AnlagSofortBsImportButtonCancel																									= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportButtonCancel";
		internal const string AnlagSofortBsImportLabelBuchTxt																									= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportLabelBuchTxt";
		internal const string AnlagSofortBsImportLabelAfaArt																									= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportLabelAfaArt";
		internal const string AnlagSofortBsImportLabelAhkDatum																								= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportLabelAhkDatum";
		internal const string AnlagSofortBsImportLabelNd																											= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportLabelNd";
		internal const string AnlagSofortBsImportLabelAhkBetrag																								= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportLabelAhkBetrag";
		internal const string AnlagSofortBsImportLabelKonto																										= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportLabelKonto";
		internal const string AnlagSofortBsImportLabelInventar																								= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportLabelInventar";
		internal const string AnlagSofortBsImportButtonEinstellungen																					= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportButtonEinstellungen";
		internal const string AnlagSofortBsImportLabelTopInv																									= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportLabelTopInv";
		internal const string AnlagSofortBsImportLabelTopBew																									= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportLabelTopBew";
		/// <summary>
		/// The Bewegung and Inventar radio captions are two independent keys, as are the TopInv and
		/// TopBew labels above. Nothing in the keys ties the pairs together, so both entries of
		/// each pair must be present in the store.
		/// </summary>
		internal const string AnlagSofortBsImportRadioBewegung																								= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportRadioBewegung";
		internal const string AnlagSofortBsImportRadioInventar																								= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportRadioInventar";
		internal const string AnlagSofortBsImportLabelTextWaehrung																						= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportLabelTextWaehrung";
		internal const string AnlagSofortBsImportLabelBewegungsart																						= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportLabelBewegungsart";
		internal const string AnlagSofortBsImportPanelErweitert																								= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportPanelErweitert";
		internal const string AnlagSofortBsImportKontoBewegung																								= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportKontoBewegung";
		internal const string AnlagSofortBsImportLabelBewegDatum																							= "Torderel.Irw.BusinessComponents.Anlag.Soforterfassung.BsImportLabelBewegDatum";
		#endregion
		#region BS-import aus DPS
		/// <summary>
		/// Keys in this region add a view name, ImportBuchsatzInitView, as an extra segment and end
		/// in the identifier with AnlagImportBsInit removed. For example, AnlagImportBsInitStapel
		/// resolves to the prefix, then ImportBs.ImportBuchsatzInitView.Stapel.
		/// </summary>
		internal const string AnlagImportBsInitButtonOk= "Torderel.Irw.BusinessComponents.Anlag.ImportBs.ImportBuchsatzInitView.ButtonOk";
		internal const string AnlagImportBsInitStapel= "Torderel.Irw.BusinessComponents.Anlag.ImportBs.ImportBuchsatzInitView.Stapel";
		internal const string AnlagImportBsInitIndivStapelauswahl= "Torderel.Irw.BusinessComponents.Anlag.ImportBs.ImportBuchsatzInitView.IndivStapelauswahl";
		internal const string AnlagImportBsInitGeaenderteStapel= "Torderel.Irw.BusinessComponents.Anlag.ImportBs.ImportBuchsatzInitView.GeaenderteStapel";
		internal const string AnlagImportBsInitButtonCancel= "Torderel.Irw.BusinessComponents.Anlag.ImportBs.ImportBuchsatzInitView.ButtonCancel";
		internal const string AnlagImportBsInitAlleBs= "Torderel.Irw.BusinessComponents.Anlag.ImportBs.ImportBuchsatzInitView.AlleBs";
		internal const string AnlagImportBsInitAlleStapel= "Torderel.Irw.BusinessComponents.Anlag.ImportBs.ImportBuchsatzInitView.AlleStapel";
		internal const string AnlagImportBsInitBuchungssatz= "Torderel.Irw.BusinessComponents.Anlag.ImportBs.ImportBuchsatzInitView.Buchungssatz";
		internal const string AnlagImportBsInitBsAuswahl= "Torderel.Irw.BusinessComponents.Anlag.ImportBs.ImportBuchsatzInitView.BsAuswahl";
		internal const string AnlagImportBsInitEBnicht= "Torderel.Irw.BusinessComponents.Anlag.ImportBs.ImportBuchsatzInitView.EBnicht";
		internal const string AnlagImportBsInitIndivBsAuswahl= "Torderel.Irw.BusinessComponents.Anlag.ImportBs.ImportBuchsatzInitView.IndivBsAuswahl";
		internal const string AnlagImportBsInitKontenfunktion= "Torderel.Irw.BusinessComponents.Anlag.ImportBs.ImportBuchsatzInitView.Kontenfunktion";
		internal const string AnlagImportBsInitAbgangNicht= "Torderel.Irw.BusinessComponents.Anlag.ImportBs.ImportBuchsatzInitView.AbgangNicht";
		internal const string AnlagImportBsInitBebuchteAnlag= "Torderel.Irw.BusinessComponents.Anlag.ImportBs.ImportBuchsatzInitView.BebuchteAnlag";
		internal const string AnlagImportBsInitZugeordneteNicht= "Torderel.Irw.BusinessComponents.Anlag.ImportBs.ImportBuchsatzInitView.ZugeordneteNicht";
		/// <summary>
		/// The only key for the Stapel view follows the same form, using ImportBuchsatzStapelView.
		/// Its ButtonOk is a different key from the ButtonOk of the init view, so the button text
		/// of each view is looked up separately.
		/// </summary>
		internal const string AnlagImportBsStapelButtonOk= "Torderel.Irw.BusinessComponents.Anlag.ImportBs.ImportBuchsatzStapelView.ButtonOk";
		#endregion
	}
	#endregion
}
