/*
 * The TransferStapel half of the Ahk booking machine: AHK vouchers travel only in an IBuchenContainer
 * (AhkBuchenData.Data is always null), so these overloads of IExtenderBuchungsmaschineService refuse the call
 * the way the other machines refuse the overloads they do not serve.
 */
using System;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Business
{
	public partial class AhkBuchungsmaschineService
	{
		public ServiceResultErrorContainerRefreshInfoBase CreateBuchungen(Context context, BuchenParameter buchenParameter, TransferStapel transferStapelInp, TransferStapel transferStapelOut)
		{
			throw new NotSupportedException("Ahk books IBuchenContainer only");
		}

		public ServiceResultErrorContainerRefreshInfoBase ClearVerdichtungen(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
		{
			throw new NotSupportedException("Ahk books IBuchenContainer only");
		}

		public ServiceResultErrorContainerRefreshInfoBase WriteVerdichtungen(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
		{
			throw new NotSupportedException("Ahk books IBuchenContainer only");
		}
	}
}
