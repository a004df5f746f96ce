// Stand-in for the framework's IPresentation: the text and image of a presentation key.
using System.Drawing;

namespace Torderel.Framework.PresentationModel
{
    public interface IPresentation
    {
        string Text { get; }

        Image Image { get; }
    }
}
