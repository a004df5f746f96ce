/*
 * The Opos booking machine named in BuchungsmaschineServiceList; OposBuchungsmaschineService implements it.
 */
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    public interface IOposBuchungsmaschineService : IExtenderBuchungsmaschineService
    {
    }
}
