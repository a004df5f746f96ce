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
		BumaNabuWerteStapel,
		AhkBuchhalten = 17,
		AhkExportImport = 18,
		Automatik = 19,
		Batch = 20,
		BatchBuchen = 21,
		BelegWaehrung = 22,
		BelegWaehrungNebenstellen = 23,
		Bezahlung = 24,
		BezahlungNebenstellen = 25,
		Buchungsmaschine = 26,
		BuchungsmaschineKannMahnung = 27,
		BuchungsmaschineKannValuta = 28,
		BxCheck = 29,
		DataCollect = 30,
		ExtenderSoforterfassung = 31,
		Falsch = 32,
		Filial = 33,
		FinReZI = 34,
		Import = 35,
		KVOffenePositionen = 36,
		LufAuftragsbuchhaltung = 37,
		LufBuchhaltung = 38,
		LufEigenbuchhaltung = 39,
		MbAbgleichen = 40,
		Mischmaschine = 41,
		NabuAktivieren = 42,
		NabuVerarbeitung = 43,
		Nop = 44,
		OPDirekt = 45,
		Online = 46,
		OposAktivieren = 47,
		Programm = 48,
		Pruefen = 49,
		PruefenOhneLoeschen = 50,
		Sammelzahlung = 51,
		Soforterfassung = 52,
		Stapelberichtigung = 53,
		SteIReDlg = 54,
		SteIReInfo = 55,
		WechselkursBuchung = 56,
		ZahlImp = 57,
		ZahlungsUebernahme = 58,
		ZentraleKasse = 59
	}
}
