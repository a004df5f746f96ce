// Stand-in for Torderel.Irw.Kernel.ShuttleFileSecurityParams (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class ShuttleFileSecurityParams
    {
        public System.Security.SecureString Password { get; set; }
        public SecStatus SecurityForShuttleFileCreation { get; set; }
    }
}
