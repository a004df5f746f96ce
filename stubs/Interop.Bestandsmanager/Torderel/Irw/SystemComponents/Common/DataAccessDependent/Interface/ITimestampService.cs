// Stand-in for Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.ITimestampService (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface ITimestampService
    {
        dynamic ReadClientTimestamps(Torderel.Irw.Kernel.DatabaseInfo dbInfo, string clientName = null, object p2 = null, object p3 = null, object p4 = null, string bdfvInfoKey = null);
    }
}
