// Stand-in for Torderel.Irw.Kernel.Constants (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class Constants
    {
        // The kinds of a backup's records, told apart by name (the layout of a record's info string goes by its kind).
        public static dynamic cBackupDataItemKanzlei { get; set; } = "Kanzlei";
        public static dynamic cBackupDataItemMandant { get; set; } = "Mandant";
        public static dynamic cBackupDataItemStandard { get; set; } = "Standard";
    }
}
