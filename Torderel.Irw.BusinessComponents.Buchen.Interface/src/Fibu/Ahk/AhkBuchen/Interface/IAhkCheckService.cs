/*
 * The Ahk check service that CheckService resolves by this name (CheckServiceList); AhkCheckService implements it.
 */
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface
{
    public interface IAhkCheckService : IExtenderCheckService
    {
    }
}
