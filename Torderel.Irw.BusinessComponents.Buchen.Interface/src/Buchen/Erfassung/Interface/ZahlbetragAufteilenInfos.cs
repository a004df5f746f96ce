/*
 * Pairs a discount amount and a remaining amount, each with its own currency string. Nothing here
 * converts or compares the currencies, so the two pairs may differ.
 */
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// Infos für Zahlbetrag-Aufteilenmaske
	/// </summary>
	public class ZahlbetragAufteilenInfos : ISupportZahlbetragAufteilenInfos
	{
		#region Felder

		string skontiWaehrung;
		decimal skonti;
		string restbetragWaehrung;
		decimal restbetrag;

		#endregion

		#region Eigenschaften

		public string SkontiWaehrung { get { return this.skontiWaehrung; } set { this.skontiWaehrung = value; } }
		public decimal Skonti { get { return this.skonti; } set { this.skonti = value; } }
		public string RestbetragWaehrung { get { return this.restbetragWaehrung; } set { this.restbetragWaehrung = value; } }
		/// <summary>
		/// Unset amounts are 0 and unset currencies are null.
		/// </summary>
		public decimal Restbetrag { get { return this.restbetrag; } set { this.restbetrag = value; } }

		#endregion
	}
}
