// Stand-in for Torderel.Irw.SystemComponents.AppFrame.Interface.IExtendedEnvironmentService (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.AppFrame.Interface
{
    public interface IExtendedEnvironmentService
    {
        dynamic GetBuildNumber(params object[] args);
        dynamic GetConfigPath(params object[] args);
        dynamic GetProgPath(params object[] args);
    }
}
