// Stand-in for Torderel.Irw.Kernel.Constants (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class Constants
    {
        public static dynamic cBackupDataItemKanzlei { get; set; }
        public static dynamic cBackupDataItemMandant { get; set; }
        public static dynamic cBackupDataItemStandard { get; set; }
    }
}
