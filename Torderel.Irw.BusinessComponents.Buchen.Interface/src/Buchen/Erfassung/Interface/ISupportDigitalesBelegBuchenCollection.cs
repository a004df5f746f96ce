namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// Interface, das ein Buchen-Gui Controller implementiert hat, der digitale Belege gebucht hat, und der 
	/// gesammelt (gestapelt) digitale Belege buchen kann. 
	/// </summary>
	public interface ISupportDigitalesBelegBuchenCollection
	{
		/// <summary>
		/// Öffnet die Sammlung
		/// </summary>
		void BeginDigiBelegCollection();

		/// <summary>
		/// Schließt die Sammlung
		/// </summary>
		void EndDigiBelegCollection();

		/// <summary>
		/// Räumt die Sammlung leer
		/// </summary>
		void ClearDigiBelegCollection();

		/// <summary>
		/// Setzt Attribut IstGebucht bei Belegen in Sammlung
		/// </summary>
		void MarkCollectedDigiBelegeAsGebucht();
	}
}
