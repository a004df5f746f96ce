// Stand-in for Torderel.Framework.Diagnostics.IMsReader (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Diagnostics
{
    public interface IMsReader
    {
        int NoOfSubStreams { get; }
        Torderel.DBMpro.Interface.MultiStreams.SubStream OpenSubstream(int index);
        void CloseMultiStream();
    }
}
