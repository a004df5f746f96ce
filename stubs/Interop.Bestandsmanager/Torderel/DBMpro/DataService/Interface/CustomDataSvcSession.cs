// Stand-in for Torderel.DBMpro.DataService.Interface.CustomDataSvcSession (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.DataService.Interface
{
    public class CustomDataSvcSession
    {
        public dynamic DataSvcSession { get; set; }
        public dynamic DomainKey { get; set; }
    }
}
