/*
 * IDeltaVerwaltPC of the data-stock services, written from its callers in this part. Members that the
 * callers only pass on to stand-ins are typed dynamic.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public interface IDeltaVerwaltPC
    {
        dynamic AdditionalInfo { get; set; }
        dynamic AdditionalInfo2 { get; set; }
        dynamic CCItem { get; set; }
        System.DateTime? CCTimestamp { get; set; }
        dynamic DbLocalNr { get; set; }
        dynamic DestinationNr { get; set; }
        dynamic MdtId { get; set; }
        dynamic ObjektId { get; set; }
        dynamic ObjektName { get; set; }
        dynamic ObjektNr { get; set; }
        dynamic Satzart { get; set; }
        dynamic SendeNrBm { get; set; }
        dynamic SendePosition { get; set; }
        dynamic TransactionNr { get; set; }
        dynamic TransactionNrMin { get; set; }
        dynamic VersionInfo { get; set; }
        dynamic WJ { get; set; }
    }
}
