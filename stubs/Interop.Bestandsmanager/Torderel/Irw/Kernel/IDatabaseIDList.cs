// Stand-in for Torderel.Irw.Kernel.IDatabaseIDList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IDatabaseIDList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList
    {
        dynamic Count { get; set; }
        new System.Collections.Generic.IEnumerator<dynamic> GetEnumerator();
        new dynamic this[int index] { get; }
    }
}
