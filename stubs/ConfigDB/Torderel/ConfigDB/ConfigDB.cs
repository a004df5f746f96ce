// Stand-in for the ConfigDB object behind IConfigDB: finds a <Component Id="..."> of the settings file. Public, so that
// callers holding it as dynamic (IConfigDBManager.ConfigDB) reach its members.
using System.Linq;
using System.Xml.Linq;

namespace Torderel.ConfigDB
{
    public class ConfigDB : IConfigDB
    {
        private readonly XElement root;

        internal ConfigDB(XElement root)
        {
            this.root = root;
        }

        public IConfigComponent GetComponent(string componentId)
        {
            XElement comp = root.Elements("Component").FirstOrDefault(c => (string)c.Attribute("Id") == componentId);
            if (comp == null)
                throw new ConfigDBException("Komponente " + componentId + " ist nicht installiert");
            return new ConfigComponent(comp);
        }
    }
}
