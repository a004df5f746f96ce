// Stand-in for the framework's ICommandBarHost: holds the menu templates of a control by key.

namespace Torderel.Framework.PresentationModel.CommandBars
{
    public interface ICommandBarHost
    {
        ICommandBarControlTemplate AddNewControlTemplate(string key, string name, CommandBarControlTemplateStyle style);

        ICommandBarControlTemplate GetControlTemplate(string key);
    }
}
