// Stand-in for the data category behind IConfigDataCategory: its install and active directory
// attributes and its <Directory> elements.
using System.Linq;
using System.Xml.Linq;

namespace Torderel.ConfigDB
{
    internal class ConfigDataCategory : IConfigDataCategory
    {
        private readonly XElement element;

        internal ConfigDataCategory(XElement element)
        {
            this.element = element;
        }

        public IConfigAvailableDirectory GetInstallDirectory()
        {
            return new ConfigAvailableDirectory((string)element.Attribute("InstallDirectory"), true, true);
        }

        public IConfigAvailableDirectory GetActiveDirectory()
        {
            return new ConfigAvailableDirectory((string)element.Attribute("ActiveDirectory"), true, true);
        }

        public IConfigAvailableDirectory[] GetAvailableDirectories()
        {
            return element.Elements("Directory").Select(ToDirectory).ToArray();
        }

        public IConfigSelectedDirectory[] GetSelectedDirectories()
        {
            return element.Elements("Directory").Where(d => ((bool?)d.Attribute("Selected")) ?? false)
                .Select(d => (IConfigSelectedDirectory)new ConfigSelectedDirectory(ToDirectory(d))).ToArray();
        }

        private static IConfigAvailableDirectory ToDirectory(XElement d)
        {
            return new ConfigAvailableDirectory((string)d.Attribute("Path"),
                ((bool?)d.Attribute("Available")) ?? true, ((bool?)d.Attribute("Visible")) ?? true);
        }
    }
}
