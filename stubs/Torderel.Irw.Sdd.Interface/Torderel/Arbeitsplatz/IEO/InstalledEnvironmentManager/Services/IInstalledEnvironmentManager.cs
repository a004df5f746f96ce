// Stand-in for the workplace's installed-environment manager.

namespace Torderel.Arbeitsplatz.IEO.InstalledEnvironmentManager.Services
{
    public interface IInstalledEnvironmentManager
    {
        InstalledEnvironment GetInstalledEnvironment();
    }
}
