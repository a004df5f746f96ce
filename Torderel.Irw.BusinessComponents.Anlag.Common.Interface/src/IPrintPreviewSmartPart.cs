/*
 * Declares a print-preview smart part with a title that can run an action when it has loaded.
 */
using System;
using Torderel.Framework.Collections;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public interface IPrintPreviewSmartPart: ISmartPart, IWindow, IKeyedObject
    {
        string Title { get; set; }

        /// <summary>
        /// Takes an Action, so the work is handed over as a delegate to run at load.
        /// </summary>
        void DoInOnLoaded(Action action);
    }
}
