// Stand-in for Torderel.Irw.Kernel.LeistungsUebersichtEvent (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class LeistungsUebersichtEvent
    {
        public static dynamic bestandsmanagerAnalyseAbmelden_112 { get; set; }
        public static dynamic bestandsmanagerAnalyseAnmelden_113 { get; set; }
        public static dynamic bestandsmanagerReorganisiert_901 { get; set; }
    }
}
