// Stand-in for Torderel.DBMpro.DataService.Interface.CustomDataSvcSession (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.DataService.Interface
{
    public class CustomDataSvcSession
    {
        public IDataServiceSession DataSvcSession { get; set; }
        public string DomainKey { get; set; }
    }
}
