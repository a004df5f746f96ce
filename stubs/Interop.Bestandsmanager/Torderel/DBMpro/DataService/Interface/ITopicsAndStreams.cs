// Stand-in for Torderel.DBMpro.DataService.Interface.ITopicsAndStreams (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.DataService.Interface
{
    public interface ITopicsAndStreams
    {
        dynamic CanRead { get; set; }
        dynamic CanWrite { get; set; }
        dynamic GetStream(params object[] args);
        dynamic Topics { get; set; }
    }
}
