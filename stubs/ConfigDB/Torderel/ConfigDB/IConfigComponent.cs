// Stand-in for Torderel.ConfigDB.IConfigComponent: one installed component.
namespace Torderel.ConfigDB
{
    public interface IConfigComponent
    {
        IConfigDataCategory GetDataCategory(string categoryName);
    }
}
