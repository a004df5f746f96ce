/*
 * The Fibu check service that CheckService resolves by this name (CheckServiceList); FibuCheckService implements it.
 */
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    public interface IFibuCheckService : IExtenderCheckService
    {
    }
}
