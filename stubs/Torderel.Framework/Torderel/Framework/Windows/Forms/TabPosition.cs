// Stand-in for the framework's position of a tab page's tab (TabSmartPartInfo.Position).
namespace Torderel.Framework.Windows.Forms
{
    public enum TabPosition
    {
        Top,
        Bottom
    }
}
