/*
 * Supplies a property smart part and the height it prefers when hosted.
 */
using Torderel.Framework.PresentationModel.SmartParts;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	public interface ISupportBuchenProperties
	{
		ISmartPart GetPropertySmartPart();

		int PreferedHeightForPropertySmartPart { get; }
	}
}
