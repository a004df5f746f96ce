/*
 * Holds the resource keys used for tax-fact display texts. Each template key carries a {0}
 * placeholder, which SachverhaltHelper.GetPresentationText fills with an enum member name after
 * choosing the template by the enum's type. The private constructor keeps the class from being
 * instantiated.
 */
namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
	/// <summary>
	/// Representing Constants for the presentation of Sachverhalte.
	/// </summary>
	internal sealed class SachverhaltPresentationConstants
	{
		/// <summary>
		/// Unlike the templates below, this key has no placeholder and is a complete key on its
		/// own.
		/// </summary>
		internal const string StSachverhaltUmsatzsteuer =
			"Torderel.Irw.BusinessComponents.Fibu.Buchen.Sachverhalt.PresentationConstants.StSachverhaltUmsatzsteuer";

		/// <summary>
		/// Key-Template for StSachverhalt Presentation Text 
		/// </summary>
		internal const string StSachverhalt_Template =
			"Torderel.Irw.BusinessComponents.Fibu.Buchen.Sachverhalt.PresentationConstants.StSachverhalt_{0}";

		/// <summary>
		/// Key-Template for LuLSachverhalt Presentation Text 
		/// </summary>
		internal const string LuLSachverhalt_Template =
			"Torderel.Irw.BusinessComponents.Fibu.Buchen.Sachverhalt.PresentationConstants.LuLSachverhalt_{0}";

		/// <summary>
		/// Key-Template for SkontoSachverhalt Presentation Text 
		/// </summary>
		internal const string SkontoSachverhalt_Template =
			"Torderel.Irw.BusinessComponents.Fibu.Buchen.Sachverhalt.PresentationConstants.SkontoSachverhalt_{0}";

		/// <summary>
		/// Avoid professional work-items instantiating this class 
		/// </summary>
		private SachverhaltPresentationConstants()
		{
		}
	}
}
