// Stand-in for Torderel.Irw.Kernel.IFieldCollection (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IFieldCollection
    {
        System.Collections.Generic.IEnumerator<dynamic> GetEnumerator();
    }
}
