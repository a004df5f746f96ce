// Stand-in for Torderel.Irw.Kernel.DimitraErrorCode (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class DimitraErrorCode
    {
        public static dynamic NoError { get; set; }
    }
}
