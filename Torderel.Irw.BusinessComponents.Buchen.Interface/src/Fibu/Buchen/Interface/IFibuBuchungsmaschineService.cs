/*
 * Adds GeneriereUstSchl to IExtenderBuchungsmaschineService; it works on a TransferStapel and
 * returns only an error container.
 */
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
	public interface IFibuBuchungsmaschineService : IExtenderBuchungsmaschineService
	{
		ServiceResultErrorContainerBase GeneriereUstSchl(Context context, BuchenParameter buchenParameter, TransferStapel buchenContainer);
	}
}
