// Stand-in for the product's IKontenFilter (Common components): a filter that narrows an account selection.
namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public interface IKontenFilter
    {
    }
}
