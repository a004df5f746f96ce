using Torderel.Framework.PresentationModel.SmartParts;

namespace Torderel.Irw.BusinessComponents.Buchen.DigiBeleg.Interface
{
	/// <summary>
	/// Work item to link the DigiLink Desktop with the Bankstapelbuchung
	/// </summary>
	public interface IBabuConnectorWorkItem
	{
		/// <summary>
		/// Show DigiLink Desktop BankCashviewer (DigiLink -> Bankstapelbuchung)
		/// </summary>
		/// <param name="parentSmartPart">parent smart part</param>
		void ShowBankBuch(ISmartPart parentSmartPart);

		/// <summary>
		/// Assign Digilink document to a BankCash batch item (Bankstapelbuchung -> DigiLink)
		/// </summary>
		void AssignBabuBelegLink();

		/// <summary>
		/// returns true if DigiLink desktop is still running
		/// </summary>
		bool IsRunning();

		/// <summary>
		/// navigates to the next/previous document in DigiLink desktop
		/// </summary>
		void NavigateNext(bool forward, bool subPage);

	}
}
