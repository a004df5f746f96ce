/*
 * Extends the extender booking engine service with a settable field name string.
 */
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Kost.Interface
{
    public interface IKostBuchungsmaschineService : IExtenderBuchungsmaschineService
    {
        string Field { get; set; }
    }
}
