/*
 * Starts returned-debit handling for one amount, date and account number.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	public interface IRuecklastschriftWorkItem
	{
		void RunRuecklastschrift(decimal umsatz, System.DateTime datum, int kontonummer);
	}
}
