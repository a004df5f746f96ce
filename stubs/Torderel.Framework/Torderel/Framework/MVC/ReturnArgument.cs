// Stand-in for the framework's MVC ReturnArgument: what a model's window hands back when it closes.
namespace Torderel.Framework.MVC
{
    public enum ReturnArgument
    {
        None,
        Value,
        Form
    }
}
