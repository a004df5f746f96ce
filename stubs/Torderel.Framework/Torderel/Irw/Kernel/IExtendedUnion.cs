// Stand-in for Torderel.Irw.Kernel.IExtendedUnion (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IExtendedUnion
    {
        dynamic AsExtendedTable(params object[] args);
        dynamic Statements { get; set; }
    }
}
