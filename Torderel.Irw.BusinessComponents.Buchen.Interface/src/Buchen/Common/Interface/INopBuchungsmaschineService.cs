/*
 * The do-nothing check and booking machine of type Nop (CheckServiceList, BuchungsmaschineServiceList); NopBuchungsmaschineService implements it.
 */

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    public interface INopBuchungsmaschineService : IExtenderCheckService, IExtenderBuchungsmaschineService
    {
    }
}
