/*
 * Supplies a context-menu template and answers, per command key, whether that booking action is
 * active.
 */
using Torderel.Framework.PresentationModel.CommandBars;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	public interface ISupportBuchenContextMenu
	{
		ICommandBarControlTemplate GetContextMenu();

		bool IsBuchenActionActive(string CommandKey);
	}
}
