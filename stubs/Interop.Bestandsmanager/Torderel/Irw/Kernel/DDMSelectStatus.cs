// Stand-in for Torderel.Irw.Kernel.DDMSelectStatus (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class DDMSelectStatus
    {
        public static dynamic dDMSelDontSelect { get; set; }
        public static dynamic dDMSelSelectedFull { get; set; }
        public static dynamic dDMSelSelectedPartly { get; set; }
    }
}
