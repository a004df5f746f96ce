namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Enumeration für den Caching-Inhalt beim Öffnen der DP(L)
	/// </summary>
	public enum BuchenLuLSachverhaltModus
	{
		/// <summary>
		/// der LuL-Sachverhalt soll immer per Eingabe in der Buli vom Bediener gesetzt werden
		/// </summary>
		ImmerEingeben = 0,

		/// <summary>
		/// der LuL-Sachverhalt wird beim Aufruf der DATSATZ-Oeffnen-Funktion immer gemäß dem Kennzeichen mindestens ein Landwirt
		/// + von Anlag besessener Mandantenkontext gesetzt (ggf. ohne gesonderte Nachfrage beim Bediener)
		/// </summary>
		ImmerGewaehlten
	}
}
