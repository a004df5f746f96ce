// Stand-in for the framework's presentation of a key.
using System.Drawing;

namespace Torderel.Framework.PresentationModel
{
    public class Presentation : IPresentation
    {
        public Presentation(string text, Image image)
        {
            Text = text;
            Image = image;
        }

        public string Text { get; private set; }

        public Image Image { get; private set; }
    }
}
