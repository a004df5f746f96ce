// Stands in for the product's parameters of IOposStammdatenService.Get (the default ones: all entries).
namespace Torderel.Irw.BusinessComponents.Stammdaten.Opos.Interface
{
    public class OposStammdatenServiceParams : IOposStammdatenServiceParams
    {
    }
}
