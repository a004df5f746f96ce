// Stand-in for Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IVerwaltMdtKostList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IVerwaltMdtKostList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList
    {
        new System.Collections.Generic.IEnumerator<dynamic> GetEnumerator();
        new dynamic this[int index] { get; }
    }
}
