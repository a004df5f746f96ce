/*
 * Contract for showing one scanned receipt in the viewer. A caller sets BelegKey or Beleglink to
 * choose the receipt, then opens it with ShowBelegViewer, reloads it with RefreshBelegAnzeige and
 * closes it with CloseBelegViewer. Visible reports whether the viewer is showing. AuswertungsName
 * can only be written.
 */
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.DigiBeleg.Interface
{
	/// <summary>
	/// WorkItem to handle the display of digital documents <BR/>
	/// </summary>
	public interface IDigitaleBelegAnzeigeWorkItem
	{

		/// <summary>
		/// access to the name of the work item
		/// </summary>
		string AuswertungsName{ set;}
		
		/// <summary>
		/// current Belegkey to open
		/// </summary>
		BelegKey BelegKey {get; set;}

		/// <summary>
		/// check to see if there is a beleglink
		/// </summary>
		BelegLink Beleglink {get; set;}

		/// <summary>
		/// Is Beleganzeige Visible
		/// </summary>
		bool Visible{get;}

		/// <summary>
		/// Get Data for the current document information within IrLink
		/// </summary>
		void RefreshBelegAnzeige();

		/// <summary>
		/// Opens the Belegviewer <BR/>
		/// </summary>
		void ShowBelegViewer();

		/// <summary>
		/// Closes the Belegviewer <BR/>
		/// </summary>
		void CloseBelegViewer();

		/// <summary>
		/// Starts the work item with the withoutactions flag as given. No other member here takes
		/// this flag, so what it changes is decided wholly by the implementing class.
		/// </summary>
		void Run(bool withoutactions);
	}
}
