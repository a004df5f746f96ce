namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Enumeration für den Bulli-Typ.
	/// </summary>
	public enum BuchungsmaschineTyp
	{
		/// <summary>
		/// Buchungsmaschine für Buchungssätze
		/// </summary>
		BumaStandardbuchen = 0,

		/// <summary>
		/// Buchungsmaschine für Stapel
		/// </summary>
		BumaStapelbuchen,

		/// <summary>
		/// Buchungsmaschine für Stapel beim Stapelkopieren nach Bereich
		/// </summary>
		BumaStapelbuchenForBereichKopieren,

		/// <summary>
		/// Buchungsmaschine für Opos-EB-Erfassung
		/// </summary>
		BumaOposEBWerte,

		/// <summary>
		/// Buchungsmaschine für die OPOS-Aktivierung
		/// </summary>
		BumaOposaktivierung,

		/// <summary>
		/// Buchungsmaschine für AHK-Wertesätze
		/// </summary>
		BumaAhkWerteErfassen,

		/// <summary>
		/// Buchungsmaschine für AHK-Wertesätze
		/// </summary>
		BumaAhkWerteStapel,

		/// <summary>
		/// Buchungsmaschine für AHK-Wertesätze
		/// </summary>
		BumaWkbWerteErfassen,

		/// <summary>
		/// Buchungsmaschine für NABU-Wertesätze
		/// </summary>
		BumaNabuWerteErfassen,

		/// <summary>
		/// Buchungsmaschine für Sammelzahlung
		/// </summary>
		BumaSammelzahlung,

		/// <summary>
		/// Buchungsmaschine für die NOPO-Aktivierung
		/// </summary>
		BumaNabuaktivierung,

		/// <summary>
		/// Buchungsmaschine für alle, bei denen Eingabe nicht erlaubt ist (Anlagenabgang und od. Anlagenkorrektur)
		/// </summary>
		BumaWriteOnly,

		/// <summary>
		/// Buchungsmaschine für Opos-Buchungssatzerfassung, -korrektur ,-kopieren usw (außer EB und AB)
		/// </summary>
		BumaOposEingabeBuchen,
		
		/// <summary>
		/// Buchungsmaschine für die MB-Abgleichen
		/// </summary>
		BumaMBAbgleichen,

		/// <summary>
		/// Buchungsmaschine für Fibu-Verwaltung (EB/AB-Konten-Erfassung)
		/// </summary>
		BumaFibuEBWerte,
		
		/// <summary>
		/// Buchungsmaschine für Opos-Kleindifferenzen
		/// </summary>
		BumaOposKleindiff,

		/// <summary>
		/// Buchungsmaschine für NABU-Werte WorkItem
		/// </summary>
		BumaNabuWerteStapel
	}
}
