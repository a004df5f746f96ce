namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Enumeration für DigiBelegÜbernehmenVerschlagwortung
	/// </summary>
	public enum DIGIBELEGUebernahmeVerschlagwortung
	{
		/// <summary>
		/// Ohne dem KLeinenB
		/// </summary>
		OhneClearBuZe = 0,
		
		/// <summary>
		/// Mit dem kleinen b
		/// </summary>
		MitClearBuZe
	}
}
