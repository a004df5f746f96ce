// Stand-in for Torderel.Irw.SystemComponents.AppFrame.Interface.IExtendedEnvironmentService (the product's framework/kernel): only what the parts use (part 005 casts the environment service to it).
namespace Torderel.Irw.SystemComponents.AppFrame.Interface
{
    public interface IExtendedEnvironmentService
    {
        dynamic GetBuildNumber(params object[] args);
        dynamic GetConfigPath(params object[] args);
        dynamic GetProgPath(params object[] args);
    }
}
