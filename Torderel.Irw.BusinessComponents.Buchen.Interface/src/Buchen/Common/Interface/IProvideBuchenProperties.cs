/*
 * Exposes the entry properties host through a single read-only property.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Stellt die Buchen-Eigenschaften bereit.
	/// </summary>
	public interface IProvideBuchenProperties
	{
		BuchenPropertiesHost Host { get; }
	}
}
