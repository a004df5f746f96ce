/*
 * Single entry point: Run takes a FinreExtParam and reports its outcome as a FinreWorkItemResult.
 */
using Torderel.Framework.PresentationModel.CommandBars;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	public interface IFinreExtWorkItem
	{
        FinreWorkItemResult Run(FinreExtParam param);
	}
}
