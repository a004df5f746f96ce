/*
 * One read: account movements for given Est capture parameters, wrapped in a service result.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Interface
{
	public interface IEstSoforterfassungService
	{
        ServiceResultValueBase<IKontobewegungList> GetKontobewegungList(Context context, EstSoforterfassungParams param);
	}
}
