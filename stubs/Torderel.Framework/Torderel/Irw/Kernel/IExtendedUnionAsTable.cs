// Stand-in for Torderel.Irw.Kernel.IExtendedUnionAsTable (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IExtendedUnionAsTable
    {
        dynamic CreateFieldCollection(params object[] args);
    }
}
