namespace Torderel.Irw.BusinessComponents.Buchen.Lerndatei.Interface
{
	/// <summary>
	/// Enums defining the used lerndatei mode 
	/// </summary>
	public enum LerndateiMode
	{
		/// <summary>
		/// The standard mode deals with bank entries of the lerndatei
		/// </summary>
		Bank,
		/// <summary>
		/// This mode deals with kasse entries of the lerndatei
		/// </summary>
		Kasse,
		/// <summary>
		/// This mode deals with rechnung eingang entries of the lerndatei
		/// </summary>
		RechnungEin,
		/// <summary>
		/// This mode deals with rechnung ausgang entries of the lerndatei
		/// </summary>
		RechnungAus
	}
}
