/*
 * Action tied to a search: Aendern or Loeschen, with Aendern as default.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public enum SuchAktion
    {
		/// <summary>
		/// Aendern
		/// </summary>	
        Aendern,
		/// <summary>
		/// Loeschen
		/// </summary>	
        Loeschen
    }
}
