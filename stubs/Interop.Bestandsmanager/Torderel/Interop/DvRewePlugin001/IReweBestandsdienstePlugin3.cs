// Stand-in for Torderel.Interop.DvRewePlugin001.IReweBestandsdienstePlugin3 (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Interop.DvRewePlugin001
{
    public interface IReweBestandsdienstePlugin3
    {
        dynamic Copy(params object[] args);
        dynamic CopyAs(params object[] args);
        dynamic Delete(params object[] args);
        dynamic DeleteRecycler(params object[] args);
        dynamic Export(params object[] args);
        dynamic ExportRecycler(params object[] args);
        dynamic Import(params object[] args);
        dynamic ImportAs(params object[] args);
        dynamic Restore(params object[] args);
    }
}
