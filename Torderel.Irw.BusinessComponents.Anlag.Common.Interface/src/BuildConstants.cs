/*
 * Texts shared by the build-time attributes of this module; the data objects justify their
 * SuppressMessage attributes with CSuppressMessageJustification.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	internal static class BuildConstants
	{
		/// <summary>Justification of the suppressed code-analysis messages of generated code.</summary>
		public const string CSuppressMessageJustification = "Generated code";
	}
}
