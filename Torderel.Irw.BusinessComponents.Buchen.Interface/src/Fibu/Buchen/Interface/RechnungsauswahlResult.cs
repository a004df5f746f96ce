/*
 * Collects what the invoice selection hands back to its caller: the outcome, the marked invoices,
 * a document key for a general reversal, the work item result, and whether the dialog was shown.
 */
namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
	using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
	using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
	using Torderel.Irw.Kernel;

	/// <summary>
	/// Sammlung der verschiedenen Rückgabewerte aus der ITV
	/// </summary>
	public class RechnungsauswahlResult
	{
		/// <summary>
		/// Starts as Undefiniert with an empty list, so callers can read the outcome and add
		/// invoices without null checks. The other properties keep their type defaults, and
		/// DialogShown starts false.
		/// </summary>
		public RechnungsauswahlResult()
		{
			RechAuswErgebnis = RechAuswErgebnis.Undefiniert;
			RechnungsInfoList = new RechnungsInfoList();
		}

		/// <summary>
		/// Gets or sets the Rückgabewert vom Rechnungsauswahl-Work-Item
		/// </summary>
		public RechAuswErgebnis RechAuswErgebnis { get; set; }
		/// <summary>
		/// Gets or sets the Liste der markeirten Rechnungen
		/// </summary>
		public RechnungsInfoList RechnungsInfoList { get; set; }
		/// <summary>
		/// Gets or sets the BelegKey bei Generalumkehr
		/// </summary>
		public BelegKey GeneralumkehrBelegKey { get; set; }
		/// <summary>
		/// Gets or sets the WorkItemResult 
		/// </summary>
		public WorkItemResult WorkItemResult { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether the Rechnungsauswahl dialog was previously shown to the user
		/// </summary>
		public bool DialogShown { get; set; }
	}
}
