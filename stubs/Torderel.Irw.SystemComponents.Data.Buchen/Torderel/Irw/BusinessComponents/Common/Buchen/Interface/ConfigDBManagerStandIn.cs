// Stands in for the booking components' configuration-database manager (IConfigDBManager): the configuration
// database of this machine, from the ConfigDB stand-in's settings file (the municipal add-on is looked up in it).
using Torderel.ConfigDB;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IConfigDBManager), AddOnDemand = true)]
    public class ConfigDBManagerStandIn : IConfigDBManager
    {
        private dynamic configDB;

        public dynamic ConfigDB
        {
            get { return configDB ?? (configDB = ConfigDBFactory.CreateConfigDBInstance()); }
            set { configDB = value; }
        }
    }
}
