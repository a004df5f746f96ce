/*
 * Two VAT ID checks with the same UstidParams; CheckUstidAndDate also covers a date, and both
 * return only errors.
 */
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Contract interface fuer den UstidService.
	/// </summary>
	public interface IUstidService
	{
		ServiceResultErrorContainerBase CheckUstid(Context context, UstidParams param);
		ServiceResultErrorContainerBase CheckUstidAndDate(Context context, UstidParams param);
	}
}
