// Stand-in for the wait dialog's progress styles.

namespace Torderel.Irw.BusinessComponents.Common.StandardUI.Interface
{
    public enum ProgressStyle
    {
        Windows,
        Marquee
    }
}
