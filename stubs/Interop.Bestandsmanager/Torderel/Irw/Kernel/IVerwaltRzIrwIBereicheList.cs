// Stand-in for Torderel.Irw.Kernel.IVerwaltRzIrwIBereicheList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IVerwaltRzIrwIBereicheList
    {
        System.Collections.Generic.IEnumerator<dynamic> GetEnumerator();
    }
}
