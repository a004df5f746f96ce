// Stands in for the field selection of the product's account-information parameters (KontenParams.Fields, outside the
// repository): the label field asked for.
namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    public class KontenFields
    {
        public BeschriftungField Beschriftung { get; set; }
    }
}
