/*
 * Values are fixed at 0 to 2; Keine is the zero default.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// Defines different options for the debit of rücklastschrift fees 
	/// </summary>
	public enum RuecklastschriftGebuehr
	{
		Keine = 0,
		Auftraggeber = 1,
		Zahlungspflichtiger = 2
	}
}
