/*
 * Holds the dialog's state: the client data whose nullable Zession value selects the assignment
 * type, and the set of notice texts. Two read-only flags are derived from Zession, and
 * PropertyChanged is raised for both whenever the client data reports a Zession change, so bound
 * controls can lock or unlock. The view calls SetDefaultTexts, NotifyOkClick and NotifyCancelClick
 * from its buttons. AllgemeineMdtDaten must be set before the flags or SetDefaultTexts are read,
 * because neither checks it for null.
 */
using System;
using System.ComponentModel;
using System.Threading;
using Torderel.Framework.EventModel;
using Torderel.Framework.StateModel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.GlobalShares.DatenelementConstants;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.Zession
{
    public class ZessionController : ControllerBase, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing delegate for PropertyChanged. The accessors below replace it atomically, and
        /// NotifyPropertyChanged reads it once.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.OkClick")]
        public event EventHandler OkClick;
        [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.CancelClick")]
        public event EventHandler CancelClick;
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Combines the new handler with the delegate just read and stores the result only if
            // the field still holds that delegate. If another thread changed it in between,
            // CompareExchange returns the newer delegate and the loop retries from it, so no
            // subscription is lost.
            add
            {
                PropertyChangedEventHandler handler;
                PropertyChangedEventHandler oldHandler;
                handler = this.propertyChanged;
                do
                {
                    oldHandler = handler;
                    var newHandler = (PropertyChangedEventHandler)Delegate.Combine(oldHandler, value);
                    handler = Interlocked.CompareExchange(ref propertyChanged, newHandler, oldHandler);
                } while (handler != oldHandler);
            }
            // Uses the same retry loop as add. Removing a handler that was never added leaves the
            // delegate unchanged.
            remove
            {
                PropertyChangedEventHandler handler;
                PropertyChangedEventHandler oldHandler;
                handler = this.propertyChanged;
                do
                {
                    oldHandler = handler;
                    var newHandler = (PropertyChangedEventHandler)Delegate.Remove(oldHandler, value);
                    handler = Interlocked.CompareExchange(ref propertyChanged, newHandler, oldHandler);
                } while (handler != oldHandler);
            }
        }

        private IAllgemeineMdtDaten allgemeineMdtDaten;

        [State("Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten")]
        public IAllgemeineMdtDaten AllgemeineMdtDaten
        {
            get { return allgemeineMdtDaten; }
            // Unsubscribes from the old object before subscribing to the new one. A replaced
            // instance therefore stops forwarding Zession changes here and no longer holds this
            // controller in its handler list.
            set
            {
                if (allgemeineMdtDaten != null)
                {
                    allgemeineMdtDaten.PropertyChanged -= this.OnAllgemeineMdtDatenPropertyChanged;
                }

                allgemeineMdtDaten = value;

                if (allgemeineMdtDaten != null)
                {
                    allgemeineMdtDaten.PropertyChanged += this.OnAllgemeineMdtDatenPropertyChanged;
                }
            }
        }

        [State("Torderel.Irw.BusinessComponents.Sdd.Common.Zessionstexte")]
        public IZessionstexte Zessionstexte
        {
            get;
            set;
        }
        public bool IsZessionHinweisNotEditable
        {
            get
            {
                // Null and 0 both mean no assignment and keep the notice read-only. Any other
                // value, for example 1, makes it editable.
                return AllgemeineMdtDaten.Zession.GetValueOrDefault() == 0;
            }
        }

        public bool IsZessionTexteNotEditable
        {
            get
            {
                // This is a lifted comparison, so a null Zession compares false. Null, 0 and 1
                // keep the two extra texts read-only, and only 2 or higher unlocks them.
                return !(AllgemeineMdtDaten.Zession > 1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Assigning null through the setter also detaches the Zession handler from the
                // current object.
                AllgemeineMdtDaten = null;
                Zessionstexte = null;
            }

            base.Dispose(disposing);
        }

        internal void SetDefaultTexts()
        {
            // Only 1, 2 and 3 write a notice; null, 0 and other values leave ZessionHinweis as it
            // is. ZessionText1 and ZessionText2 are never changed here.
            if (AllgemeineMdtDaten.Zession > 0)
                switch (AllgemeineMdtDaten.Zession)
                {
                    case DeConst20024Zessionsart.Generalzession:
                        Zessionstexte.ZessionHinweis = "Alle Forderungen wurden zediert.";
                        break;
                    case DeConst20024Zessionsart.Kontenzession:
                        Zessionstexte.ZessionHinweis = "Die Forderungen einzelner Debitoren wurden zediert. (siehe Kennzeichen in der OPOS-Liste)";
                        break;
                    case DeConst20024Zessionsart.Postenzession:
                        Zessionstexte.ZessionHinweis = "Einzelne Forderungen von Debitoren wurden zediert. (siehe Kennzeichen in der OPOS-Liste)";
                        break;
                }
        }

        internal void NotifyOkClick()
        {
            // Copies the event to a local before the null check, so a handler removed on another
            // thread between check and call cannot cause a null invocation.
            EventHandler eventHandler = this.OkClick;
            if (eventHandler != null) eventHandler(this, EventArgs.Empty);
        }

        internal void NotifyCancelClick()
        {
            EventHandler eventHandler = this.CancelClick;
            if (eventHandler != null) eventHandler(this, EventArgs.Empty);
        }

        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        private void OnAllgemeineMdtDatenPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a Zession change can alter the two derived flags, so other property names are
            // ignored.
            if (e.PropertyName == "Zession")
            {
                this.NotifyPropertyChanged("IsZessionHinweisNotEditable");
                this.NotifyPropertyChanged("IsZessionTexteNotEditable");
            }
        }
    }
}
