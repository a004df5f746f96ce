// Stands in for the framework's IDataelement: one data element of a project inventory.
namespace Torderel.Framework.Dataelements
{
    public interface IDataelement
    {
        int Id { get; }

        BusinessLength BusinessLength { get; }
    }
}
