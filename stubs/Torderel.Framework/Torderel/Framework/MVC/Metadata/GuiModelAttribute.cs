// Stand-in for the framework's GuiModelAttribute: marks a data-object interface as the model of a window.
using System;

namespace Torderel.Framework.MVC.Metadata
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false)]
    public sealed class GuiModelAttribute : Attribute
    {
        public GuiModelAttribute(WindowModality modality, bool resizable)
            : this(modality, resizable, ReturnArgument.None)
        {
        }

        public GuiModelAttribute(WindowModality modality, bool resizable, ReturnArgument returnArgument)
        {
            Modality = modality;
            Resizable = resizable;
            ReturnArgument = returnArgument;
        }

        public WindowModality Modality { get; private set; }

        public bool Resizable { get; private set; }

        public ReturnArgument ReturnArgument { get; private set; }

        public bool RaiseValidationOnValueSet { get; set; }
    }
}
