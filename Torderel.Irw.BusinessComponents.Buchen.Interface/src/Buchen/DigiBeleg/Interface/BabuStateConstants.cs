namespace Torderel.Irw.BusinessComponents.Buchen.DigiBeleg.Interface
{
	/// <summary>
	/// States in IrWorkbench context for the Bankstapelbuchung
	/// </summary>
	public static class BabuStateConstants
	{
		/// <summary>
		/// Singleton work item for the properties window in Bankstapel
		/// </summary>
		public const string BuchenPropertiesWorkItem =
			"Babu.BuchenPropertiesWorkItem";
	}
}
