// Stands in for the interface ICommandBarControlTemplate of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.PresentationModel.CommandBars
{
    public interface ICommandBarControlTemplate
    {
        string Key { get; }

        string Text { get; set; }

        bool BeginGroup { get; set; }

        IList<ICommandBarControlTemplate> ControlTemplates { get; }

        void AddControlTemplate(ICommandBarControlTemplate template);
    }
}
