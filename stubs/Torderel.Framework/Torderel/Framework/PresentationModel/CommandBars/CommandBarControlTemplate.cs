// Stand-in for the framework's command bar control template: one menu entry or popup.
using System.Collections.Generic;

namespace Torderel.Framework.PresentationModel.CommandBars
{
    public class CommandBarControlTemplate : ICommandBarControlTemplate
    {
        private readonly List<ICommandBarControlTemplate> controlTemplates = new List<ICommandBarControlTemplate>();

        public CommandBarControlTemplate(string key, string name, CommandBarControlTemplateStyle style)
        {
            Key = key;
            Name = name;
            Style = style;
        }

        public string Key { get; private set; }

        public string Name { get; private set; }

        public CommandBarControlTemplateStyle Style { get; private set; }

        public string Text { get; set; }

        public bool BeginGroup { get; set; }

        public IList<ICommandBarControlTemplate> ControlTemplates
        {
            get { return controlTemplates; }
        }

        public void AddControlTemplate(ICommandBarControlTemplate template)
        {
            controlTemplates.Add(template);
        }
    }
}
