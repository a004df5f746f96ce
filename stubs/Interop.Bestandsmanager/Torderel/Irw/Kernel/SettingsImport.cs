// Stand-in for Torderel.Irw.Kernel.SettingsImport (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class SettingsImport
    {
        public static dynamic ImportSettingFilesForMdt(params object[] args) { return null; }
    }
}
