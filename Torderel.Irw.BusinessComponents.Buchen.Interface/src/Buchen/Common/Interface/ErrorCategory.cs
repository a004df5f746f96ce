namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Klassifizierung von Fehlermeldungen
	/// </summary>
	public enum ErrorCategory
	{
		/// <summary>
		/// Hinweis
		/// </summary>
		Hint = 0,

		/// <summary>
		/// Fehler
		/// </summary>
		Error,
	}
}
