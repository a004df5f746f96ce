// Stand-in for the framework's IHelpManager (help is not part of the stand-in).

namespace Torderel.Framework.PresentationModel.Help
{
    public interface IHelpManager
    {
    }
}
