/*
 * Two separate resets that return sorting and grouping to the standard layout independently.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// Provides interface for sort and group configuration of the BuchungszeileController
	/// </summary>
	public interface ISortAndGroup
	{
		void SetSortToStandard();
		void SetGroupToStandard();
	}
}
