/*
 * Holds the client's open-item data for the payment terms dialog (due days and cash discount for
 * debtors) and publishes the close event, scoped to the work item, that ends the dialog's work item.
 */
using System;
using Torderel.Framework.EventModel;
using Torderel.Framework.StateModel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    public class OposZahlungskonditionenController : ControllerBase
    {
        [EventPublication("topic://Torderel.Irw.Sdd.Common.CloseZahlungskonditionen", PublicationScope.WorkItem)]
        public event EventHandler CloseZahlungskonditionen;

        [State("Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDaten")]
        public IOposMandantendaten OposMandantendaten { get; set; }

        /// <summary>Writes the payment terms edited on the copy into the client's data.</summary>
        internal void SaveView(IOposMandantendaten edited)
        {
            OposMandantendaten.FaelligTageDeb = edited.FaelligTageDeb;
            OposMandantendaten.SkontoProzDeb = edited.SkontoProzDeb;
        }

        internal void CloseView()
        {
            EventHandler handler = CloseZahlungskonditionen;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
