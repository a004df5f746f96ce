// Stand-in for Torderel.Framework.Diagnostics.IMsWriter (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Diagnostics
{
    public interface IMsWriter
    {
        Torderel.DBMpro.Interface.MultiStreams.SubStream OpenNextSubstream();
        void CloseMultiStream();
    }
}
