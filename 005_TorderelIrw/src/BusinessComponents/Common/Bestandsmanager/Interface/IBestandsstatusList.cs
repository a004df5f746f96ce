/*
 * IBestandsstatusList of the data-stock services, written from its callers in this part. Members that the
 * callers only pass on to stand-ins are typed dynamic.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public interface IBestandsstatusList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList
    {
        dynamic Count { get; set; }
        new System.Collections.Generic.IEnumerator<dynamic> GetEnumerator();
        new dynamic this[int index] { get; }
    }
}
