// Stand-in for the NUKO entry type (Torderel.Irw.Kernel.AuthorizationEntryType): an entry grants or
// withdraws a right.
namespace Torderel.Irw.Kernel
{
    public enum AuthorizationEntryType
    {
        Positive,
        Negative,
    }
}
