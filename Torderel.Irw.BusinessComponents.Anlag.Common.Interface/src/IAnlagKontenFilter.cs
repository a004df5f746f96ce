/*
 * An IKontenFilter that also carries a second, settable IKontenFilter through BaseFilter.
 */
using Torderel.Irw.BusinessComponents.Common.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public interface IAnlagKontenFilter : IKontenFilter
    {
        IKontenFilter BaseFilter { get; set; }
    }
}
