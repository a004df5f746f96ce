// Stand-in for the framework's command bar host: menu templates by key.
using System.Collections.Generic;

namespace Torderel.Framework.PresentationModel.CommandBars
{
    public class CommandBarHost : ICommandBarHost
    {
        private readonly Dictionary<string, ICommandBarControlTemplate> templates = new Dictionary<string, ICommandBarControlTemplate>();

        public ICommandBarControlTemplate AddNewControlTemplate(string key, string name, CommandBarControlTemplateStyle style)
        {
            var template = new CommandBarControlTemplate(key, name, style);
            templates[key] = template;
            return template;
        }

        public ICommandBarControlTemplate GetControlTemplate(string key)
        {
            ICommandBarControlTemplate template;
            return key != null && templates.TryGetValue(key, out template) ? template : null;
        }
    }
}
