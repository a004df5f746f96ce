/*
 * Reads posting texts either all at once for a Context or filtered by BuchungstextParams, and
 * writes a list back; the write returns an int.
 */
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Contract interface for the BcBuchungstext.
	/// </summary>
	public interface IBuchungstextService
	{
		ServiceResultValueBase<IBUCHTEXTList> Get(Context context);
		ServiceResultValueBase<IBUCHTEXTList> Get(Context context, BuchungstextParams param);
		ServiceResultValueBase<int> Write(Context context, IBUCHTEXTList buchungstextList);	
	}
}
