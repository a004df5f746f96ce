// Stand-in for the configuration-database manager that the Sdd parts ask for data paths.

namespace Torderel.ConfigDB
{
    public interface IConfigDBManager
    {
        /// <summary>The configuration database (GetAvailableDirectory(guid).Path gives a data path).</summary>
        dynamic ConfigDB { get; }
    }
}
