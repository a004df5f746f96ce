/*
 * The Opos check service that CheckService resolves by this name (CheckServiceList); OposCheckService implements it.
 */
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    public interface IOposCheckService : IExtenderCheckService
    {
    }
}
