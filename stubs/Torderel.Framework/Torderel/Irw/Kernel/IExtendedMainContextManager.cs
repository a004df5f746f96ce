// Stand-in for the application frame's extended main-context manager (Torderel.Irw.Kernel, outside the repository):
// only what the Sdd listener calls.
namespace Torderel.Irw.Kernel
{
    public interface IExtendedMainContextManager : IMainContextManager
    {
        /// <summary>Makes the context the main context.</summary>
        void Change(Context context, bool force);
    }
}
