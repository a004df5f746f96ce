namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Enumeration für den BUZE-Bereich
	/// </summary>
	public enum BuchenUmfangBUZE
	{
		/// <summary>
		/// Der BUZE-Bereich enthält die Felder: WKZ, Umsatz , eingegebene Währung, eingegebender Umsatz, Gegenkonto, Belegfeld1, Belegfeld2,
		/// Datum, Konto, Kost1, Kost2, Kostmenge, laufender Skonto, Buchungstext, Buchungsschlüssel, vollgekennzeichneter Beleg, Stück
		/// und Gewicht
		/// </summary>
		Komplett_Gegenkonto_Konto = 0,

		/// <summary>
		/// Der BUZE-Bereich enthält die Felder: WKZ, Umsatz , eingegebene Währung, eingegebender Umsatz, Gegenkonto, Belegfeld1, Datum,
		/// Konto, laufender Skonto, Buchungstext, Buchungsschlüssel, vollgekennzeichneter Beleg, Stück und Gewicht
		/// </summary>
		Ohne_KostFelder_und_Belegfeld2,

		/// <summary>
		/// Der BUZE-Bereich enthält die Felder: WKZ, Umsatz , eingegebene Währung, eingegebender Umsatz, Gegenkonto, Belegfeld1, Belegfeld2,
		/// Datum, Konto, laufender Skonto, Buchungstext, Buchungsschlüssel, vollgekennzeichneter Beleg, Stück und Gewicht
		/// </summary>
		Ohne_KostFelder,

		/// <summary>
		/// Der BUZE-Bereich enthält die Felder: WKZ, Umsatz , eingegebene Währung, eingegebender Umsatz, Gegenkonto, Datum, Konto,
		/// Buchungstext, Buchungsschlüssel, vollgekennzeichneter Beleg, Stück und Gewicht
		/// </summary>
		Einzeilig,

		/// <summary>
		/// Der BUZE-Bereich enthält die Felder: WKZ, Umsatz , eingegebene Währung, eingegebender Umsatz, Konto, Belegfeld1, Belegfeld2,
		/// Datum, Gegenkonto, Kost1, Kost2, Kostmenge, laufender Skonto, Buchungstext, Buchungsschlüssel, vollgekennzeichneter Beleg, Stück
		/// und Gewicht
		/// </summary>
		Komplett_Konto_Gegenkonto,
	}
}
