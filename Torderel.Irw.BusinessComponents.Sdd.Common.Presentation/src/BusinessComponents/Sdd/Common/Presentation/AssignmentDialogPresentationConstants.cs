namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
	/// <summary>
	/// Konstanten für des Dialoge zur Zuordnung des SSFP und der Zwischenübergeordneten Konten
	/// </summary>
	/// <remarks>
	/// Eine Verawendung als Moudulang im NSDEPENDS ist ok, weil bei der Resourcen Konstanten
	/// ja auch nur der Code in die Anwendung gelangt, der gebraucht wird (siehe Property ModuleReference).
	/// Das exe wird dadurch nicht größer.
	/// </remarks>
	public static class AssignmentDialogPresentationConstants
	{
		/// <summary>
		/// Title für den Dialog SSFP-Zuordnung
		/// </summary>
		public const string SSFPDialogTitle = PresentationConstants.PresentationNamespace + "SSFPDialogTitle";

		/// <summary>
		/// Originalbeschreibung der Spalte Kontonummer im Dialog SSFP-Zuordnung
		/// </summary>
		public const string SSFPDialogDescription = PresentationConstants.PresentationNamespace + "SSFPDialogDescription";

		/// <summary>
		/// Title für den Dialog Zwischenübergeordnete Konten-Zuordnung
		/// </summary>
		public const string ZOTDialogTitle = PresentationConstants.PresentationNamespace + "ZOTDialogTitle";

		/// <summary>
		/// Originalbeschreibung der Spalte Kontonummer im Dialog Zwischenübergeordnete Konten-Zuordnung
		/// </summary>
		public const string ZOTDialogDescription = PresentationConstants.PresentationNamespace + "ZOTDialogDescription";
	}
}
