// Stands in for the interface ILufBuchenData of the booking components' common interfaces (the Luf booking data as
// ILufBuchenDataService reads it; the Luf component's own ILufBuchenData is another type); only what the Buchen
// parts use.
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface ILufBuchenData
    {
        dynamic DOS { get; set; }
    }
}
