// Stand-in for the selected-directory entry behind IConfigSelectedDirectory.
namespace Torderel.ConfigDB
{
    internal class ConfigSelectedDirectory : IConfigSelectedDirectory
    {
        internal ConfigSelectedDirectory(IConfigAvailableDirectory availableDirectory)
        {
            AvailableDirectory = availableDirectory;
        }

        public IConfigAvailableDirectory AvailableDirectory { get; private set; }
    }
}
