/*
 * Extends ISupportKassenminuspruefung with account-specific activation, a reset, three check
 * variants and the current cash account.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	public interface IKassenminuspruefungWorkItem : ISupportKassenminuspruefung
    {
		/// <summary>
		/// Overload of the base interface's parameterless activation that takes an account number.
		/// </summary>
		bool ActivateKassenminuspruefung(int Kontonummer);
		void ResetKassenminuspruefung();
		bool CheckKassenminus();                            // K.-Minus wird aufgrund der Kontonummern geprüft (wg. NW-Minus)
		bool CheckKassenminus(int Kontonummer, int Gegenkontonummer); // Check erfolgt wg. Kassenbuch
		bool CheckKassenminusBySaldo(); // K.-Minus wird direkt im Saldo geprüft
		int CurrentGeldkonto { get; }
	}
}
