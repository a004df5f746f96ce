// Stand-in for the workplace's installed environment.

namespace Torderel.Arbeitsplatz.IEO.InstalledEnvironmentManager.Services
{
    public class InstalledEnvironment
    {
        public bool IsTaxConsultingBusiness { get; set; }
    }
}
