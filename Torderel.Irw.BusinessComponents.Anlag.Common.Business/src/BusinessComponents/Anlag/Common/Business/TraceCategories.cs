/*
 * Holds this namespace's default trace category, set when the class loads to the namespace's own
 * name; the services trace their caught exceptions under it.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
	internal class TraceCategories
	{
		public static string Default = typeof(TraceCategories).Namespace;
	}
}
