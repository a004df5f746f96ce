namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// Art der digitalen Beleginformationen
	/// </summary>
	public enum BelegInfoUmfang
	{
		/// <summary>
		/// Digitale und Elektronische Belege
		/// </summary>
		ElektronischUndDigital,
		/// <summary>
		/// Nur Elektonische Belege
		/// </summary>
		NurElektronisch,
		/// <summary>
		/// Nur Digitale Belege
		/// </summary>
		NurDigital
	}
}
