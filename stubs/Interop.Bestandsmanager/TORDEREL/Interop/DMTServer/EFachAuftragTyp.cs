// Stand-in for TORDEREL.Interop.DMTServer.EFachAuftragTyp (the DMT/DataSafe archive COM server): the kinds of job.
namespace TORDEREL.Interop.DMTServer
{
    public enum EFachAuftragTyp
    {
        eatExport = 1,
        eatLoad = 2
    }
}
