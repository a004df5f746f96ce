/*
 * Holds a client's open-item data as a working copy for an editing dialog, so edits touch only
 * that copy until they are saved. Setting OposMandantendaten keeps the supplied object as the
 * original and fills a new copy for the view to edit. SaveView writes the nine group values from
 * the copy back to the original, and CloseView raises an event that asks for the dialog to close.
 * The setter must run before SaveView, because both data fields start out null.
 */
using System;
using Torderel.Framework.StateModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Framework.EventModel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    public class OposKontengruppenController : Torderel.Irw.Kernel.ControllerBase
    {
        private IOposMandantendaten oposMandantendatenOriginal;
        private IOposMandantendaten oposMandantendaten;

        private IAllgemeineMdtDaten allgemeineMdtDaten;

        private ISddDataManager sddDataManager;

        public ISddDataManager SddDataManager
        {
            get
            {
                // Looked up from the work item's services on first use and cached in the field for
                // later calls.
                return sddDataManager ?? (sddDataManager = WorkItem.Services.Get<ISddDataManager>(true));
            }
        }

        public ISddPlausiChecker SddPlausiChecker
        {
            get { return SddDataManager.SddPlausiChecker; }
        }

        [State("Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDaten")]
        public IOposMandantendaten OposMandantendaten
        {
            get { return oposMandantendaten; }
            // Each assignment replaces both the original and the working copy, so edits made on an
            // earlier copy are dropped.
            set { oposMandantendatenOriginal = value;
            oposMandantendaten = new OposMandantendaten();
            (oposMandantendaten as Framework.Data.Daly.DataObjects.DataObject).CopyFrom(oposMandantendatenOriginal as Framework.Data.Daly.DataObjects.DataObject);
            }
        }
        /// <summary>
        /// Read-only, so the original can be swapped only through the OposMandantendaten setter.
        /// </summary>
        public IOposMandantendaten OposMandantendatenOriginal
        {
            get { return oposMandantendatenOriginal; }
        }

        [State("Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten")]
        public IAllgemeineMdtDaten AllgemeineMdtDaten
        {
            get { return allgemeineMdtDaten; }
            set { allgemeineMdtDaten = value; }
        }

        private EventHandler closeKontogruppenHandler;
        [EventPublication("topic://Torderel.Irw.Sdd.Common.CloseKontogruppen", PublicationScope.WorkItem)]
        public event EventHandler CloseKontogruppen
        {
            add { closeKontogruppenHandler += value; }
            remove { closeKontogruppenHandler -= value; }
        }


        /// <summary>
        /// Only the nine group fields are written back; any other change on the copy stays off the
        /// original.
        /// </summary>
        internal void SaveView()
        {
            oposMandantendatenOriginal.OpKontengruppe1 = oposMandantendaten.OpKontengruppe1;
            oposMandantendatenOriginal.OpKontengruppe2 = oposMandantendaten.OpKontengruppe2;
            oposMandantendatenOriginal.OpKontengruppe3 = oposMandantendaten.OpKontengruppe3;
            oposMandantendatenOriginal.OpKontengruppe4 = oposMandantendaten.OpKontengruppe4;
            oposMandantendatenOriginal.OpKontengruppe5 = oposMandantendaten.OpKontengruppe5;
            oposMandantendatenOriginal.OpKontengruppe6 = oposMandantendaten.OpKontengruppe6;
            oposMandantendatenOriginal.OpKontengruppe7 = oposMandantendaten.OpKontengruppe7;
            oposMandantendatenOriginal.OpKontengruppe8 = oposMandantendaten.OpKontengruppe8;
            oposMandantendatenOriginal.OpKontengruppe9 = oposMandantendaten.OpKontengruppe9;
        }

        internal void CloseView()
        {
            // Reads the delegate once into a local, so a subscriber removed between the null check
            // and the call cannot cause a null invocation.
            EventHandler handler = closeKontogruppenHandler;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
