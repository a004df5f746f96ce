// Stand-in for the directory entry behind IConfigAvailableDirectory: path and the stored
// availability and visibility flags.
namespace Torderel.ConfigDB
{
    internal class ConfigAvailableDirectory : IConfigAvailableDirectory
    {
        private readonly bool available;
        private readonly bool visible;

        internal ConfigAvailableDirectory(string path, bool available, bool visible)
        {
            Path = path;
            this.available = available;
            this.visible = visible;
        }

        public string Path { get; private set; }

        public bool IsAvailable()
        {
            return available;
        }

        public bool IsVisible()
        {
            return visible;
        }
    }
}
