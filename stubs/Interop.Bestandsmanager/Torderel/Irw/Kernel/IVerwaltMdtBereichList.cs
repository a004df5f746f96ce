// Stand-in for Torderel.Irw.Kernel.IVerwaltMdtBereichList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IVerwaltMdtBereichList
    {
        dynamic Count { get; set; }
        dynamic this[object key] { get; set; }
        System.Collections.Generic.IEnumerator<dynamic> GetEnumerator();
    }
}
