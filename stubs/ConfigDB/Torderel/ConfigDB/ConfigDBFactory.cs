// Stand-in for Torderel.ConfigDB.ConfigDBFactory: opens the configuration database, here the
// settings file Torderel.ConfigDB.settings.xml beside this assembly.
using System.IO;
using System.Xml.Linq;

namespace Torderel.ConfigDB
{
    public static class ConfigDBFactory
    {
        public const string SettingsFileName = "Torderel.ConfigDB.settings.xml";

        public static IConfigDB CreateConfigDBInstance()
        {
            string file = Path.Combine(Path.GetDirectoryName(typeof(ConfigDBFactory).Assembly.Location), SettingsFileName);
            return new ConfigDB(XDocument.Load(file).Root);
        }
    }
}
