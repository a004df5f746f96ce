// Stand-in for the workplace's installed environment.

namespace Torderel.Arbeitsplatz.IEO.InstalledEnvironmentManager.Services
{
    public class InstalledEnvironment
    {
        public bool IsTaxConsultingBusiness { get; set; }

        /// <summary>The installed product is the company (not the tax consultant's) edition.</summary>
        public bool IsCompanyBusiness { get; set; }
    }
}
