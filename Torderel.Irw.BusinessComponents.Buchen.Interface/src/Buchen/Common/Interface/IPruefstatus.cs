using Torderel.Framework.Validation;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Contractinterface fuer ISingle-PR
	/// </summary>
	public interface IPruefstatus
	{

		/// <summary>
		/// Methode setzt den Prüfstatusfeld am IBuchenContainer.
		/// </summary>
		void SetPruefstatus(IBuchenContainer buchenContainer, IValidationResultCollection errorContainer);

		/// <summary>
		/// Methode entfernt die Prüfstati am IBuchenContainer.
		/// </summary>
		void ClearPruefstatus(IBuchenContainer buchenContainer, IValidationResultCollection errorContainer);
	}
}
