namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Enumeration für die Art der Aufteilung
	/// </summary>
	public enum Aufteilungsmodus
	{
		/// <summary>
		/// Aufteilung
		/// </summary>
		Aufteilung = 0,

		/// <summary>
		/// Sammelzahlung
		/// </summary>
		Sammelzahlung = 1,
	}
}
