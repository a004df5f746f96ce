// Stand-in for the framework's IDataelementManager: hands out the project inventories.

namespace Torderel.Framework.Dataelements
{
    public interface IDataelementManager
    {
        IProjectInventory GetProjectInventory(string name);

        // Used by the Buchen value type converters (006).
        bool ContainsProjectInventory(string name);

        IProjectInventory AddNewProjectInventory(string name);

        /// <summary>The data element that [Dataelement] ties to the named property of the object's type (or its interfaces), or null.</summary>
        IDataelement GetAssignedDataelement(object dataObject, string propertyName);
    }
}
