// Stand-in for Torderel.Irw.Kernel.IPruefprotokollList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IPruefprotokollList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList
    {
        dynamic Add(params object[] args);
        dynamic Count { get; }
        dynamic NewPruefprotokoll(params object[] args);
        new System.Collections.Generic.IEnumerator<dynamic> GetEnumerator();
        new dynamic this[int index] { get; }
    }
}
