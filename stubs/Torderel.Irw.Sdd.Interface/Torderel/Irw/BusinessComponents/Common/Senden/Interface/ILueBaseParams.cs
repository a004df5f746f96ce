// Stand-in for the service overview's base parameters.

namespace Torderel.Irw.BusinessComponents.Common.Senden.Interface
{
    public interface ILueBaseParams
    {
        Leistungen Leistungen { get; set; }
    }
}
