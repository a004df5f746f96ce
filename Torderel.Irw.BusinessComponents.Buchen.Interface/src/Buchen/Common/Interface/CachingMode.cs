namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Enumeration für den Caching-Inhalt beim Öffnen der DP(L)
	/// </summary>
	public enum CachingMode
	{
		/// <summary>
		/// Alle Caches der DP(L) öffnen
		/// </summary>
		CacheAll = 0,

		/// <summary>
		/// Alle Caches ausser des Opos-Caches der DP(L) öffnen
		/// </summary>
		CacheOhneOpos = 1,

		/// <summary>
		/// Alle Caches ausser des Opos-Ergebniscaches(und damit der Ergebnis-Caches) der DP(L) öffnen
		/// </summary>
		CacheOhneErgebnisse = 2,
		Multi = 3,
		Primanota = 4
	}
}
