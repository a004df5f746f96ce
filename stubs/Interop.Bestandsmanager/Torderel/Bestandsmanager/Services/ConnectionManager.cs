// Stand-in for the application's IConnectionManager service (the framework's pool of database
// connections), which BestandsdiensteWinService and BestandsdiensteRefSysService take by injection but
// do not call: the connections of the stand-in come from the data access services.
using Torderel.Framework.Data;
using Torderel.Framework.PlugInModel;

namespace Torderel.Bestandsmanager.Services
{
    [Service(typeof(IConnectionManager), AddOnDemand = true)]
    public class ConnectionManager : IConnectionManager
    {
    }
}
