namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Drives the BEE to respond according to the app's behaviors and current state to a specific business object event. Is set depending on the current image.
	/// </summary>
	public enum TorderelKommunalApp
	{
		/// <summary>
		/// Standard-App/Produkt: TORDEREL K-Buchen
		/// </summary>
		Mittelbewirtschaftung = 0,
		/// <summary>
		/// TORDEREL-K-Adresse
		/// </summary>
		Adressatverwaltung,
		Default = 2,
		Fibu = 3,
		Lva = 4
	}
}
