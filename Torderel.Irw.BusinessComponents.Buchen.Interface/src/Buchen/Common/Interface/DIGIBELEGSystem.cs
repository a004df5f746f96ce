/*
 * Holds one of two digitizing systems as a plain, non-flag value.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Liegt zu übergebenem Beleg ein DigitalerBeleg vor, welches System wurde dazu verwendet.
	/// Info aus DigiBelelgHolen kommt.
	/// </summary>
	public enum DIGIBELEGSystem
	{
		/// <summary>
		/// Digitalisierung über DokOrg
		/// </summary>
		DokOrg = 0,
        /// <summary>
        /// Implicit value 1, following DokOrg at 0.
        /// </summary>
        BelegverwaltungOnline,
	}
}
