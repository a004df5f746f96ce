/*
 * Declares the extender booking engine. CreateBuchungen takes an input batch or container and a
 * separate output one, while ClearVerdichtungen and WriteVerdichtungen act on a single batch or
 * container. Every member returns errors with refresh info, and Delete takes DeleteDataParams like
 * the main engine's Delete.
 */
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Contract interface for the ExtBuBuchungsmaschine-BC.
	/// </summary>
	public interface IExtenderBuchungsmaschineService
	{
		/// <summary>
		/// The input and output arguments share one type, either two TransferStapel or two
		/// IBuchenContainer; no overload mixes them.
		/// </summary>
		ServiceResultErrorContainerRefreshInfoBase CreateBuchungen(
			Context context,
			BuchenParameter buchenParameter,
			TransferStapel transferStapelInp,
			TransferStapel transferStapelOut);

		ServiceResultErrorContainerRefreshInfoBase CreateBuchungen(
			Context context,
			BuchenParameter buchenParameter,
			IBuchenContainer buchenContainerInp,
			IBuchenContainer buchenContainerOut);

		ServiceResultErrorContainerRefreshInfoBase ClearVerdichtungen(
			Context context, BuchenParameter buchenParameter, TransferStapel transferStapel);
		ServiceResultErrorContainerRefreshInfoBase ClearVerdichtungen(
			Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer);

		ServiceResultErrorContainerRefreshInfoBase WriteVerdichtungen(
			Context context, BuchenParameter buchenParameter, TransferStapel transferStapel);
		ServiceResultErrorContainerRefreshInfoBase WriteVerdichtungen(
			Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer);

		ServiceResultErrorContainerRefreshInfoBase Delete(
			Context context, DeleteDataParams deleteparams);
	}
}
