namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Enumeration für die Rückgaben von Dialogen
	/// </summary>
	public enum DialogResult
	{
		/// <summary>
		/// Der Benutzer hat OK ausgewählt.
		/// </summary>
		Ok = 0,

		/// <summary>
		/// Der Benutzer hat Abbrechen ausgewählt.
		/// </summary>
		Cancel,

		/// <summary>
		/// Der Benutzer hat Fehler ausgewählt bei Dialogen die mit Ignorieren ermöglichen.
		/// </summary>
		Error
	};
}
