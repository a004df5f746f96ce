// Stand-in for Torderel.DBMpro.Interface.Custom.IDataSvcDescription (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
using System.Collections.Generic;

namespace Torderel.DBMpro.Interface.Custom
{
    public interface IDataSvcDescription
    {
        string DomainKey { get; set; }
        IEnumerable<string> StepNames { get; set; }
        IEnumerable<string> MainTopics { get; set; }
        IEnumerable<string> AdditionalReadTopics { get; set; }
    }
}
