// Stand-in for Torderel.ConfigDB.IConfigDB: the configuration database of the installed components.
namespace Torderel.ConfigDB
{
    public interface IConfigDB
    {
        IConfigComponent GetComponent(string componentId);
    }
}
