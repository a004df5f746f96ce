// Stand-in for Torderel.ConfigDB.IConfigAvailableDirectory: a data directory known to the configuration.
namespace Torderel.ConfigDB
{
    public interface IConfigAvailableDirectory
    {
        string Path { get; }
        bool IsAvailable();
        bool IsVisible();
    }
}
