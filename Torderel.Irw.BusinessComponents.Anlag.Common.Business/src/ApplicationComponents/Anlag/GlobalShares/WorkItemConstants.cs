/*
 * Holds work item identifiers as full dotted type-name strings, one per screen or process of the
 * fixed-asset module. They are grouped by the namespace segment that follows Anlag. Every value
 * except AnlagBusiness ends with a segment equal to its constant's name, and all values are
 * distinct. Nothing here creates work items; the strings only name them.
 */
namespace Torderel.Irw.ApplicationComponents.Anlag.GlobalShares
{
	internal static class WorkItemConstants
	{
		/// <summary>
		/// The entry point is the only identifier under the ApplicationComponents namespace; all
		/// others lie under BusinessComponents.
		/// </summary>
		internal const string AnlagEntryPointWorkItem = "Torderel.Irw.ApplicationComponents.Anlag.AnlagEntryPointWorkItem";

		/// <summary>
		/// These are the Common segment items, including filter management and two switcher
		/// controls whose names differ only by DS.
		/// </summary>
		internal const string AnlagCommonWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Common.AnlagCommonWorkItem";
		internal const string FilterVerwaltenWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Common.FilterVerwaltenWorkItem";
		/// <summary>
		/// AnlagBusiness is the bare namespace prefix shared by every BusinessComponents value
		/// here, not a work item name. It is the only constant without the WorkItem suffix.
		/// </summary>
		internal const string AnlagBusiness = "Torderel.Irw.BusinessComponents.Anlag";
		internal const string SwitcherControlWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Common.SwitcherControlWorkItem";
		internal const string SwitcherDSControlWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Common.SwitcherDSControlWorkItem";

		/// <summary>
		/// From here to InventarDiensteWorkItem, all values share the Anlag.Inventare segment. The
		/// next value switches to Anlag.Auswertungen.
		/// </summary>
		internal const string InventarneuanlageWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Inventare.InventarneuanlageWorkItem";
		internal const string InventarNeuBereichWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Inventare.InventarNeuBereichWorkItem";
		internal const string InventarBearbeitenWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Inventare.InventarBearbeitenWorkItem";
		internal const string InventarBearbeitenEngineWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Inventare.InventarBearbeitenEngineWorkItem";
		internal const string InventarBrowsingWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Inventare.InventarBrowsingWorkItem";
		internal const string InventarNavigatorWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Inventare.InventarNavigatorWorkItem";
		internal const string UebernahmeFremdWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Inventare.UebernahmeFremdWorkItem";
		internal const string KostenstelleWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Inventare.KostenstelleWorkItem";
		internal const string InventarPickerWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Inventare.InventarPickerWorkItem";
		internal const string InventareBerechnenWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Inventare.InventareBerechnenWorkItem";
		internal const string IndivFelderWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Inventare.IndivFelderWorkItem";
		internal const string UmsetzenWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Inventare.UmsetzenWorkItem";
		internal const string PauschaleAfaVerteilungWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Inventare.PauschaleAfaVerteilungWorkItem";
		internal const string InventarDiensteWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Inventare.InventarDiensteWorkItem";

		internal const string InventareFehlerprotokollWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Auswertungen.InventareFehlerprotokollWorkItem";

		/// <summary>
		/// The Stammdaten group runs to PreisindextabellenWorkItem. FilialWorkItem and
		/// FilialenWorkItem differ by two letters, so a mix-up between them still yields a valid
		/// identifier.
		/// </summary>
		internal const string BuchungssaetzeBrowsingWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.BuchungssaetzeBrowsingWorkItem";
		internal const string BuchungssaetzeAnlegenWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.BuchungssaetzeAnlegenWorkItem";
		internal const string MandantenEinstellungenWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.MandantenEinstellungenWorkItem";
		internal const string FilialWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.FilialWorkItem";
		internal const string FilialenWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.FilialenWorkItem";
		internal const string KontenvorbelegungenWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.KontenvorbelegungenWorkItem";
		internal const string KontenvorbelegungenDialogWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.KontenvorbelegungenDialogWorkItem";
		internal const string AfATabellenWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.AfATabellenWorkItem";
		internal const string VersicherungenWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.VersicherungenWorkItem";
		internal const string PreisindextabellenWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.PreisindextabellenWorkItem";

		/// <summary>
		/// The WerteUebergabe segment covers these three items. It also covers ExportGdpdu,
		/// GgwUebergabe and AnlagEBilanzTest further down, although those are declared next to the
		/// report items.
		/// </summary>
		internal const string WerteUebergabeWorkItem = "Torderel.Irw.BusinessComponents.Anlag.WerteUebergabe.WerteUebergabeWorkItem";
		internal const string ImportBuchsatzWorkItem = "Torderel.Irw.BusinessComponents.Anlag.WerteUebergabe.ImportBuchsatzWorkItem";
		internal const string ImportBsFremdWorkItem = "Torderel.Irw.BusinessComponents.Anlag.WerteUebergabe.ImportBsFremdWorkItem";

		/// <summary>
		/// This is the only identifier under the AnsparAbschreibungen segment.
		/// </summary>
		internal const string AnsparAbschreibungenWorkItem = "Torderel.Irw.BusinessComponents.Anlag.AnsparAbschreibungen.AnsparAbschreibungenWorkItem";

		/// <summary>
		/// Both InvestAbzug identifiers lie under Stammdaten, although they are declared apart from
		/// that group.
		/// </summary>
		internal const string InvestAbzugWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.InvestAbzugWorkItem";
		internal const string InvestAbzugEditWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.InvestAbzugEditWorkItem";

		/// <summary>
		/// Three identifiers sit under the Buchen segment.
		/// </summary>
		internal const string SoforterfassungWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Buchen.SoforterfassungWorkItem";
		internal const string AnlagExtenderWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Buchen.AnlagExtenderWorkItem";
		internal const string BuchSatzAuswahlWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Buchen.BuchSatzAuswahlWorkItem";

		/// <summary>
		/// Only ReportSetUpWorkItem and AnlagFilterWorkItem share the ReportSetUp segment. The rest
		/// of this block mixes WerteUebergabe items with DirektstartWorkItem from Common.
		/// </summary>
		internal const string ReportSetUpWorkItem = "Torderel.Irw.BusinessComponents.Anlag.ReportSetUp.ReportSetUpWorkItem";
		internal const string AnlagFilterWorkItem = "Torderel.Irw.BusinessComponents.Anlag.ReportSetUp.AnlagFilterWorkItem";
		internal const string ExportGdpduWorkItem = "Torderel.Irw.BusinessComponents.Anlag.WerteUebergabe.ExportGdpduWorkItem";
		internal const string GgwUebergabeWorkItem = "Torderel.Irw.BusinessComponents.Anlag.WerteUebergabe.GgwUebergabeWorkItem";
		internal const string AnlagEBilanzTestWorkItem = "Torderel.Irw.BusinessComponents.Anlag.WerteUebergabe.AnlagEBilanzTestWorkItem";
		internal const string DirektstartWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Common.DirektstartWorkItem";

		/// <summary>
		/// Two more Stammdaten identifiers are declared here, apart from the group above.
		/// </summary>
		internal const string EditingStatusWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.EditingStatusWorkItem";
		internal const string MandantenSteuerungsdatenWorkItem = "Torderel.Irw.BusinessComponents.Anlag.Stammdaten.MandantenSteuerungsdatenWorkItem";
	}
}
