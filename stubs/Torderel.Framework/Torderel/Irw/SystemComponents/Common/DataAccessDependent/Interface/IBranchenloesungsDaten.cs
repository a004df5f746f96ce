// Stands in for one industry-solution record of the context service: the length of its G/L account numbers.
namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IBranchenloesungsDaten
    {
        short SachkontenLaenge { get; }
    }
}
