// Stand-in for Torderel.DBMpro.Interface.Custom.ICustomDataSvcFactory (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
using System.Collections.Generic;
using Torderel.DBMpro.DataService.Interface;

namespace Torderel.DBMpro.Interface.Custom
{
    public interface ICustomDataSvcFactory
    {
        IEnumerable<CustomDataSvcSession> CreateDataSvcSessions(IEnumerable<string> domainKeys);
        IEnumerable<IDataSvcDescription> GetAllDataSvcDescriptions();
    }
}
