// Stands in for the interface ILufBuchenData of the product outside the repository (the Luf booking data a booking
// container holds under "Luf"); only what the Buchen/Fibu parts use.
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Luf.Buchen.Interface
{
    public interface ILufBuchenData : IBuchenData
    {
        dynamic DOS { get; set; }
    }
}
