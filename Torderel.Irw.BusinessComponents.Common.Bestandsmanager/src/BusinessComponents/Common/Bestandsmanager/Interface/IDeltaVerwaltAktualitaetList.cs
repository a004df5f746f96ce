/*
 * IDeltaVerwaltAktualitaetList of the data-stock services, written from its callers in this part. Members that the
 * callers only pass on to stand-ins are typed dynamic.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public interface IDeltaVerwaltAktualitaetList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList
    {
        dynamic Count { get; set; }
        dynamic RemoveAt(params object[] args);
        new System.Collections.Generic.IEnumerator<dynamic> GetEnumerator();
        new dynamic this[int index] { get; }
    }
}
