// Stand-in for Torderel.ConfigDB.IConfigDataCategory: the directories of one data category of a component.
namespace Torderel.ConfigDB
{
    public interface IConfigDataCategory
    {
        IConfigAvailableDirectory GetInstallDirectory();
        IConfigAvailableDirectory GetActiveDirectory();
        IConfigAvailableDirectory[] GetAvailableDirectories();
        IConfigSelectedDirectory[] GetSelectedDirectories();
    }
}
