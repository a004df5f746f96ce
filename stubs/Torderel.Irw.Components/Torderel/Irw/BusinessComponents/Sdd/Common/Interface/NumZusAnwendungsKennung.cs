// Stand-in for the product's enum NumZusAnwendungsKennung (outside the repository): the application that numbers the
// central clients.
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public enum NumZusAnwendungsKennung
    {
        None,
        ZMSD
    }
}
