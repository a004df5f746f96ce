// Stand-in for Torderel.IrwBasis.Kernel.Enum.KRDZSTyp (the product's framework/kernel): the kinds of the
// legacy KRDZS administration; only Progsis (the program system's own data) is asked for. Its number lies
// outside the part's Verwalttyp values (DeConst10119Verwalttyp), which name no such kind.
namespace Torderel.IrwBasis.Kernel.Enum
{
    public enum KRDZSTyp
    {
        Progsis = 999
    }
}
