/*
 * Explicit values 0 and 1, so AlleZahlungen is the default of an unset field.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// Defines different filter types for a zahlungsausgleich
	/// </summary>
	public enum RuecklastschriftFilter
	{
		AlleZahlungen = 0,
        Lastschriften = 1
	}
}
