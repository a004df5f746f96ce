/*
 * Holds the open-item client data of the payment-method view through a named state entry and
 * publishes a close event scoped to the WorkItem. Subscribers of that topic close the mini form or
 * popup when the internal CloseView method raises the event. Event subscription is lock-free, so
 * handlers can be added or removed from several threads while CloseView reads the field.
 */
using System;
using System.Collections.Generic;

using Torderel.Framework.StateModel;
using Torderel.Framework.EventModel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    public class OposZahlungsartenController : ControllerBase
    {
        #region Events

        /// <summary>
        /// Backing delegate list for CloseZahlungsarten; CloseView reads it directly.
        /// </summary>
        private EventHandler closeZahlungsartenFld;

        /// <summary>
        /// Event soll die Miniform oder ein Popup Fenster wieder schliessen können.
        /// </summary>
        [EventPublication("topic://Torderel.Irw.Sdd.Common.CloseZahlungsarten", PublicationScope.WorkItem)]
        public event EventHandler CloseZahlungsarten
        {
            // Lock-free add: combine with the current list, then swap it in only if no other
            // thread changed the field in between, otherwise retry with the newer value.
            add
            {
                EventHandler previousHandler;
                EventHandler currentHandler = this.closeZahlungsartenFld;
                do
                {
                    previousHandler = currentHandler;

                    EventHandler newHandler = (EventHandler)(Delegate.Combine(previousHandler, value));

                    currentHandler = System.Threading.Interlocked.CompareExchange<EventHandler>
                        (ref this.closeZahlungsartenFld, newHandler, previousHandler);
                } while( currentHandler != previousHandler );
            }
            // Same retry loop using Delegate.Remove; removing a handler that was never added
            // leaves the list unchanged.
            remove
            {
                EventHandler previousHandler;
                EventHandler currentHandler = this.closeZahlungsartenFld;
                do
                {
                    previousHandler = currentHandler;

                    EventHandler newHandler = (EventHandler)(Delegate.Remove(previousHandler, value));

                    currentHandler = System.Threading.Interlocked.CompareExchange<EventHandler>
                        (ref this.closeZahlungsartenFld, newHandler, previousHandler);
                } while( currentHandler != previousHandler );
            }
        }

        /// <summary>
        /// The attribute binds this property to the named state entry; the setter stores any value,
        /// null included, without checks.
        /// </summary>
        [State("Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDaten")]
        public IOposMandantendaten OposMandantendaten
        {
            get { return this.oposMandantendatenFld; }
            set { this.oposMandantendatenFld = value; }
        }

        #endregion // Events

        private IOposMandantendaten oposMandantendatenFld;

        internal void CloseView()
        {
            // The local copy keeps a concurrent unsubscribe between the null test and the call
            // from invoking null. With no subscribers nothing happens.
            EventHandler handler = this.closeZahlungsartenFld;
            if( handler != null )
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
