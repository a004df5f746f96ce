// Stand-in for Torderel.DBMpro.DataService.Interface.ITopicsAndStreams (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
using System.Collections.Generic;

namespace Torderel.DBMpro.DataService.Interface
{
    public interface ITopicsAndStreams
    {
        bool CanRead { get; }
        bool CanWrite { get; }
        IEnumerable<string> Topics { get; }
        Torderel.DBMpro.Interface.MultiStreams.SubStream GetStream(string topic);
    }
}
