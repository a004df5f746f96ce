/*
 * Plain mutable holder behind IBasisInfos with no checks; any field that is not set stays 0 or
 * '\0'.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// Stellt Basisinformationen des aufrufenden Programms für die BSE bereit.
	/// </summary>
	public class BasisInfos : IBasisInfos
	{
		/// <summary>
		/// Beleggruppe des akt. Belegs
		/// </summary>
		private int beleggruppe;
		public int Beleggruppe { get { return this.beleggruppe; } set { this.beleggruppe = value; } }

		/// <summary>
		/// Nummer des akt. Belegs
		/// </summary>
		private int nummer;
		public int Nummer { get { return this.nummer; } set { this.nummer = value; } }

		/// <summary>
		/// Abstimmsumme
		/// </summary>
		private decimal abstimmsumme;
		/// <summary>
		/// The amount and its marker char are stored separately; this class does not tie the
		/// amount's sign to the marker.
		/// </summary>
		public decimal Abstimmsumme { get { return this.abstimmsumme; } set { this.abstimmsumme = value; } }

		/// <summary>
		/// Abstimmsummenbuchungsmerkmal
		/// </summary>
		private char abstimmsummeSH;
		public char AbstimmsummeSH { get { return this.abstimmsummeSH; } set { this.abstimmsummeSH = value; } }
	}
}
