// Stand-in for Torderel.DBMpro.Interface.TransmissionDescription (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.Interface
{
    public class TransmissionDescription
    {
        public dynamic CreationDateTime { get; set; }
        public dynamic CreatorAppTopic { get; set; }
        public dynamic CreatorComputerName { get; set; }
        public dynamic CreatorUserId { get; set; }
        public dynamic DataFilterEtc { get; set; }
        public dynamic Destination { get; set; }
        public dynamic ExpirationDateTime { get; set; }
        public dynamic Predecessor { get; set; }
        public dynamic ScenarioStep { get; set; }
        public dynamic Source { get; set; }
        public dynamic TransmissionId { get; set; }
    }
}
