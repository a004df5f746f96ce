/*
 * The Ahk booking machine named in BuchungsmaschineServiceList; AhkBuchungsmaschineService implements it.
 */
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface
{
    public interface IAhkBuchungsmaschineService : IExtenderBuchungsmaschineService
    {
    }
}
