// Stand-in for the framework's MVC WindowModality: how a model's window is shown.
namespace Torderel.Framework.MVC
{
    public enum WindowModality
    {
        Modeless,
        Modal
    }
}
