// Stand-in for the kernel's MainContextChangedEventArgs (Torderel.Irw.Kernel, outside the repository): only what the
// Sdd listener reads.
namespace Torderel.Irw.Kernel
{
    public class MainContextChangedEventArgs : System.EventArgs
    {
        public MainContextChangedEventArgs(Context newContext)
        {
            NewContext = newContext;
        }

        public Context NewContext { get; private set; }
    }
}
