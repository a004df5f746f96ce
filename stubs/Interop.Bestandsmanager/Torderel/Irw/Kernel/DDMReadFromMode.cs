// Stand-in for Torderel.Irw.Kernel.DDMReadFromMode (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class DDMReadFromMode
    {
        public static dynamic dDMReadDirAndData { get; set; }
        public static dynamic dDMReadDirOnly { get; set; }
    }
}
