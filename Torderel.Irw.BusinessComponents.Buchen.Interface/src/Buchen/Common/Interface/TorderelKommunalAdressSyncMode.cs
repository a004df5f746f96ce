namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Art der Adresssynchronisation aufgrund fehlerhafter Adresszuordnung zum Beleg.
	/// </summary>
	public enum TorderelKommunalAdressSyncMode
	{
		/// <summary>
		/// Pruefen, ob zu loeschende Adresse noch referenziert ist. Wenn ja, muss referenzierende Adresse im Mittelbewirtschaftungsbeleg dieses Parameters tauschen.
		/// </summary>
		CheckDelete = 0,
		/// <summary>
		/// Adresse wird loeschen bzw. aktualisieren. 
		/// </summary>
		UpdateOrDelete,
		CanDelete = 2
	}
}
