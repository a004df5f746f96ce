/*
 * Declares the entry checks. CheckValue checks one named field of an IBuchenContainer, and Check
 * covers a whole container or a TransferStapel. CheckBelege checks a transfer batch and returns a
 * Checkergebnis beside its error container.
 */
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Contract interface fuer den CheckService
	/// </summary>
	public interface ICheckService
	{
		/// <summary>
		/// The field is named by a string rather than by a typed member.
		/// </summary>
		ServiceResultErrorContainerBase CheckValue(Context context,
		                                           BuchenParameter buchenParameter,
		                                           string field,
		                                           IBuchenContainer buchenContainer);

		ServiceResultErrorContainerBase Check(Context context,
		                                      BuchenParameter buchenParameter,
		                                      IBuchenContainer buchenContainer);
		
		ServiceResultErrorContainerBase Check(
			Context context, BuchenParameter buchenParameter, TransferStapel transferStapel);

		ServiceResultValueErrorContainerBase<Checkergebnis> CheckBelege(
			Context context, BuchenParameter buchenParameter, TransferStapel transferStapel);
	}
}
