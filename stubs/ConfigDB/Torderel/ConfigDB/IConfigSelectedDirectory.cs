// Stand-in for Torderel.ConfigDB.IConfigSelectedDirectory: a directory the user selected.
namespace Torderel.ConfigDB
{
    public interface IConfigSelectedDirectory
    {
        IConfigAvailableDirectory AvailableDirectory { get; }
    }
}
