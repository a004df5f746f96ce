/*
 * The Kost check service that CheckService resolves by this name (CheckServiceList); KostCheckService implements it.
 */
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Kost.Interface
{
    public interface IKostCheckService : IExtenderCheckService
    {
    }
}
