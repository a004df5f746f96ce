// Stand-in for the framework's CommandBarControlTemplateStyle: a menu entry or a popup holding entries.

namespace Torderel.Framework.PresentationModel.CommandBars
{
    public enum CommandBarControlTemplateStyle
    {
        Text,
        CommandBarPopup
    }
}
