/*
 * Pairs an account number with an invoice number; they hold 0 and null until set.
 */
namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
	/// <summary>
	/// Datenklasse.
	/// </summary>
	public class WaehrungsdiffItem
	{
		public int Kontonummer { get; set; }
		public string Rechnungsnummer { get; set; }
	} // class            
} // ns.
