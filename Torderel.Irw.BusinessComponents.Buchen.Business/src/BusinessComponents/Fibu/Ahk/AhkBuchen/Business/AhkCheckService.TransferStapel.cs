/*
 * The TransferStapel half of the Ahk check: AHK vouchers travel only in an IBuchenContainer, so this overload
 * of IExtenderCheckService refuses the call.
 */
using System;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Business
{
	public partial class AhkCheckService
	{
		public ServiceResultErrorContainerBase Check(Context context, BuchenParameter buchenParameter, TransferStapel transferStapelInp, TransferStapel transferStapelOut)
		{
			throw new NotSupportedException("Ahk checks IBuchenContainer only");
		}
	}
}
