/*
 * Plain record for one currency difference posting: a person account, an invoice number, an
 * expense/income account, a balance with its SH mark, a booking text and a receipt date. There are
 * no defaults or checks.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
	/// <summary>
	/// Datenklasse.
	/// </summary>
	public class WaehrungsdiffData
	{
		public int Personenkonto { get; set; }
		public string Rechnungsnummer { get; set; }
		public int AufwandErtragskonto { get; set; }
		public decimal Saldo { get; set; }
		public char SH { get; set; }
		public string Buchungstext { get; set; }
		public DateTime Belegdatum { get; set; }
	} // class        

} // ns.
