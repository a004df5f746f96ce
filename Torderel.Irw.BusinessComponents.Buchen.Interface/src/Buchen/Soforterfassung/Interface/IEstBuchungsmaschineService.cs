/*
 * Extender booking engine service for the Est instant capture, adding only a Deactivate call.
 */
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Interface
{
    public interface IEstBuchungsmaschineService : IExtenderBuchungsmaschineService
    {
        void Deactivate();
    }
}
