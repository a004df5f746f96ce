// Stand-in for the framework's settings context: a named set of settings of the settings manager, kept in one file.
using Torderel.Framework.Collections;

namespace Torderel.Framework.SettingsModel
{
    public class SettingsContext : ISettingsContext, IKeyedObject
    {
        public SettingsContext(string name, string location)
        {
            Name = name;
            Location = location;
        }

        public string Name { get; private set; }

        public string Key
        {
            get { return Name; }
        }

        /// <summary>The file of the context's settings (null: the file of the active settings context key).</summary>
        public string Location { get; private set; }
    }
}
