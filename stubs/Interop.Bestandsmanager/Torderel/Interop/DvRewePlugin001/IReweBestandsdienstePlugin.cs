// Stand-in for Torderel.Interop.DvRewePlugin001.IReweBestandsdienstePlugin (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Interop.DvRewePlugin001
{
    public interface IReweBestandsdienstePlugin
    {
        dynamic Copy(params object[] args);
        dynamic Delete(params object[] args);
        dynamic Export(params object[] args);
        dynamic Import(params object[] args);
        dynamic Restore(params object[] args);
    }
}
