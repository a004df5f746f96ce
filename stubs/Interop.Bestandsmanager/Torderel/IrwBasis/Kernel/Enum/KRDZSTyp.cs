// Stand-in for Torderel.IrwBasis.Kernel.Enum.KRDZSTyp (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.IrwBasis.Kernel.Enum
{
    public class KRDZSTyp
    {
        public static dynamic Progsis { get; set; }
    }
}
