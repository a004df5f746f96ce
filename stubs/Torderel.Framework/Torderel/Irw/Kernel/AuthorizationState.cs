// Stand-in for the NUKO authorization state (Torderel.Irw.Kernel.AuthorizationState): what a principal
// may do where no entry says otherwise.
namespace Torderel.Irw.Kernel
{
    public enum AuthorizationState
    {
        Denied,
        Permitted,
    }
}
