/*
 * Service contract for the info line: three lookups, each taking a context and a document key and
 * returning IBasisInfos wrapped in a service result; only GetBasisInfos has the extra
 * UseBelegIdFilter switch.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	public interface IInfoZeileService
	{
		ServiceResultValueBase<IBasisInfos> GetBasisInfos(Context context, BelegKey belegkey, bool UseBelegIdFilter);
		ServiceResultValueBase<IBasisInfos> GetNabuBasisInfos(Context context, BelegKey belegkey);
		ServiceResultValueBase<IBasisInfos> GetBeleggruppeInfos(Context context, BelegKey belegkey);
	}
}
