// Stand-in for Torderel.DBMpro.Interface.TransmissionDescription (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.Interface
{
    public class TransmissionDescription
    {
        public TransmissionDescription()
        {
            TransmissionId = System.Guid.NewGuid();
            CreationDateTime = System.DateTime.Now;
        }

        public System.Guid TransmissionId { get; set; }
        public System.DateTime CreationDateTime { get; set; }
        public System.DateTime ExpirationDateTime { get; set; }
        public string CreatorAppTopic { get; set; }
        public string CreatorComputerName { get; set; }
        public string CreatorUserId { get; set; }
        public string ScenarioStep { get; set; }
        public ArbitraryData DataFilterEtc { get; set; }
        public Torderel.Irw.Kernel.DatenBestandOrFileName Source { get; set; }
        public Torderel.Irw.Kernel.DatenBestandOrFileName Destination { get; set; }
        /// <summary>The description of the transmission that wrote the shuttle file read.</summary>
        public TransmissionDescription Predecessor { get; set; }
    }
}
