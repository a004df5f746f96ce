/*
 * Holds the total and remaining amounts of a split, each with its own marker char. This class does
 * not compute the remainder, so a caller must set Restbetrag itself whenever the parts change.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// Verwaltungsklasse für Aufteilinformationen zwischen Buchungsmaschine und Aufteilbildschirmen
	/// </summary>
	public class AufteilenInfos : ISupportAufteilenInfos
	{
		#region Felder

		private decimal gesamtbetrag;
		private char gesamtbetragSH;
		private decimal restbetrag;
		private char restbetragSH;

		#endregion

		#region Interfaceimplementierung

		public decimal Gesamtbetrag { get { return this.gesamtbetrag; } set { this.gesamtbetrag = value; } }
		public char GesamtbetragSH { get { return this.gesamtbetragSH; } set { this.gesamtbetragSH = value; } }
		/// <summary>
		/// Defaults to 0 with a '\0' marker until set.
		/// </summary>
		public decimal Restbetrag { get { return this.restbetrag; } set { this.restbetrag = value; } }
		public char RestbetragSH { get { return this.restbetragSH; } set { this.restbetragSH = value; } }

		#endregion
	}
}
