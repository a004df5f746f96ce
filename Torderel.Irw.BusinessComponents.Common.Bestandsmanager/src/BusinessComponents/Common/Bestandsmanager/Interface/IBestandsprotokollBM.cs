/*
 * IBestandsprotokollBM of the data-stock services, written from its callers in this part: one entry of the
 * stock protocol, the action on a client-year and the year's range shown with it.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public interface IBestandsprotokollBM
    {
        int Aktion { get; set; }
        string AktionInfo { get; set; }
        int BerNr { get; set; }
        int MandNr { get; set; }
        int WjBeg { get; set; }
        int? WjEnd { get; set; }
        string WjVonBis { get; set; }
        string Username { get; set; }
        System.DateTime EntryTimestamp { get; set; }
    }
}
