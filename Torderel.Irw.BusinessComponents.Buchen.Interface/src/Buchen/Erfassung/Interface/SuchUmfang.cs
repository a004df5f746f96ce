/*
 * Search scope: the whole batch or only the selected rows.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public enum SuchUmfang
    {
		/// <summary>
		/// Stapel
		/// </summary>	
        Stapel,
		/// <summary>
		/// Selektierte Zeilen
		/// </summary>	
        Selektion
    }
}
