// Stand-in for the framework's IWindow: a smart part shown as a window of its own (no member is called here).
namespace Torderel.Framework.PresentationModel
{
    public interface IWindow
    {
    }
}
