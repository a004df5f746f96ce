// Stand-in for Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IMdtDatenNumZusList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IMdtDatenNumZusList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList
    {
        dynamic Add(params object[] args);
        dynamic Count { get; set; }
        dynamic NewMdtDatenNumZus(params object[] args);
        new System.Collections.Generic.IEnumerator<dynamic> GetEnumerator();
        new IMdtDatenNumZus this[int index] { get; }
    }
}
