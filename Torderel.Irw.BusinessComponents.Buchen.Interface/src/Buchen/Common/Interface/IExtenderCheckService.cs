/*
 * Declares extender checks shaped like ICheckService, except that Check takes both an input and an
 * output batch or container.
 */
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Contract interface fuer den CheckService
	/// </summary>
	public interface IExtenderCheckService
	{
		/// <summary>
		/// CheckValue keeps the single-container form with a field name.
		/// </summary>
		ServiceResultErrorContainerBase CheckValue(Context context,
		                                           BuchenParameter buchenParameter,
		                                           string field,
		                                           IBuchenContainer buchenContainer);

		/// <summary>
		/// Inp and Out share a type in each overload: two TransferStapel or two IBuchenContainer.
		/// </summary>
		ServiceResultErrorContainerBase Check(Context context,
		                                      BuchenParameter buchenParameter,
		                                      TransferStapel transferStapelInp,
		                                      TransferStapel transferStapelOut);

		ServiceResultErrorContainerBase Check(Context context,
		                                      BuchenParameter buchenParameter,
		                                      IBuchenContainer buchenContainerInp,
		                                      IBuchenContainer buchenContainerOut);
	}
}
