/*
 * Carries year-end closing texts and values, all as strings. Nothing is parsed or checked, and any
 * field that is not set is null.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	///  Verwaltungsklasse für Informationen zum Jahresabschluss
	/// </summary>
	public class JaInfos : IJaInfos
	{
		private string abschlussArtText;
		public string AbschlussArtText { get { return this.abschlussArtText; } set { this.abschlussArtText = value; } }

		private string jahresueberschussText;
		public string JahresueberschussText { get { return this.jahresueberschussText; } set { this.jahresueberschussText = value; } }

		private string jahresueberschussWert;
		/// <summary>
		/// Stored as a string, not a decimal, so any number format comes from whoever sets it and
		/// no arithmetic happens here.
		/// </summary>
		public string JahresueberschussWert { get { return this.jahresueberschussWert; } set { this.jahresueberschussWert = value; } }

		private string bilanzgewinnText;
		public string BilanzgewinnText { get { return this.bilanzgewinnText; } set { this.bilanzgewinnText = value; } }

		private string bilanzgewinnWert;
		public string BilanzgewinnWert { get { return this.bilanzgewinnWert; } set { this.bilanzgewinnWert = value; } }
	}
}
