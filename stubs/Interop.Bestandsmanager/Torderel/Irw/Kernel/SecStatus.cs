// Stand-in for Torderel.Irw.Kernel.SecStatus (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class SecStatus
    {
        public bool Encrypted { get; set; }
        public bool Signed { get; set; }
        public bool UsePassword { get; set; }
        /// <summary>Whether the shuttle file opens only with its password.</summary>
        public bool PasswordNeeded { get; set; }
    }
}
