namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
	using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
	using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

	/// <summary>
	/// Class to encapsulate the execution parameter of the Rechnungsauswahl dialog.
	/// </summary>
	public class RechAuswParam
	{
		/// <summary>
		/// Gets or sets a value indicating whether the Rechnungsauswahl dialog was started from the Durchbuchung dialog.
		/// </summary>
		public bool IsInAufteilung { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the skonto distribution is automatically.
		/// </summary>
		public bool IsSkontoAutomatikAufteilungAktiv { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether aufteilung contains the actual buchung.
		/// </summary>
		public bool AufteilungContainsBuchung { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether aufteilung is automatically (when start buchung).
		/// </summary>
		public bool AutomatischeAufteilung { get; set; }

		/// <summary>
		/// Gets or sets the buSchlüssel for aufteilung (0 if not requried or not set).
		/// </summary>
		public short BuSchluesselAufteilung { get; set; }

		/// <summary>
		/// Gets or sets the oPOS-Zahlungen.
		/// </summary>
		/// <value>
		/// The oPOS-Zahlungen.
		/// </value>
		public ISiOposZahlungen OposZahlungen { get; set; }

		/// <summary>
		/// Gets or sets the vorschlagBelegKeys.
		/// </summary>
		/// <value>
		/// The vorschlagBelegKeys.
		/// </value>
		public BelegKeyList VorschlagBelegKeys { get; set; }

		/// <summary>
		/// Gets or sets the kontenklaerungBelegKey.
		/// </summary>
		/// <value>
		/// The kontenklaerungBelegKey.
		/// </value>
		public BelegKey KontenklaerungBelegKey { get; set; }

		/// <summary>
		/// Gets or sets the Durchbuchung-Vorschlag-Type.
		/// </summary>
		/// <value>
		/// The Durchbuchung-Vorschlag-Type.
		/// </value>
		public VorschlagType VorschlagType { get; set; }
	}
}
