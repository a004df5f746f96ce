// Stand-in for the SDD editor's validation progress.

namespace Torderel.Sdd.UI.ClientInterfaces
{
    public enum ValidationProgress
    {
        Started,
        Finished
    }
}
