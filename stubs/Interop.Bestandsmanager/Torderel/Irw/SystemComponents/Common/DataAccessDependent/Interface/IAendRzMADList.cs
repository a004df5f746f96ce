// Stand-in for Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IAendRzMADList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IAendRzMADList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList
    {
        dynamic Add(params object[] args);
        dynamic Count { get; set; }
        new System.Collections.Generic.IEnumerator<dynamic> GetEnumerator();
        new dynamic this[int index] { get; }
    }
}
