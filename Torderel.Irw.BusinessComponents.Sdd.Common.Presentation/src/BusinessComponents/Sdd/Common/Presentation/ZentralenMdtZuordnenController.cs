/*
 * Connects a dialog to application-wide events around a single assignment object. The assignment
 * comes in from shared state through OnStateChanged and is stored by the property setter. Each UI
 * handler method then passes that stored object, as it is, to subscribers through its published
 * event. The two boolean flags are also bound to shared state, but they only store a value and
 * raise no change notification. The handlers only publish; loading, checking or saving the
 * assignment is left to subscribers.
 */
using Torderel.Framework.Dataelements;
using Torderel.Framework.EventModel;
using Torderel.Framework.StateModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Common.Sdd.Interface;
using Torderel.Irw.Kernel;
using System;
using System.ComponentModel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    public class ZentralenMdtZuordnenController : ControllerBase, INotifyPropertyChanged
    {
        private IZentraleMdtZuordnung zentraleMdtZuordnung;
        private bool zentralenMdtIsZMSDMdt;
        private bool zentralenMdtEnableAnwSpez;
        private IDataelementManager dataelementManager;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Resolved from the owning work item's services on the first read and cached afterwards,
        /// so WorkItem must already be set when this is first used.
        /// </summary>
        public IDataelementManager DataelementManager
        {
            get
            {
                if (this.dataelementManager == null)
                {
                    this.dataelementManager = ((WorkItem)this.WorkItem).Services.Get<IDataelementManager>(true);
                }
                return this.dataelementManager;
            }
        }

        [State("Torderel.Irw.BusinessComponents.Sdd.Common.ZentralenMdtZuordnen")]
        public IZentraleMdtZuordnung ZentralenMdtZurordnen
        {
            get { return zentraleMdtZuordnung; }
            // Interfaces have no overloaded equality, so this compares references: assigning the
            // same instance again raises nothing. The name passed to PropertyChanged must match
            // the property name exactly, Zurordnen spelling included, or bound views will not
            // refresh.
            set
            {
                if (value != zentraleMdtZuordnung)
                {
                    zentraleMdtZuordnung = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("ZentralenMdtZurordnen"));
                    }
                }
            }
        }

        /// <summary>
        /// This setter and the one below raise no PropertyChanged, so views that rely on that event
        /// do not see changes to the flags.
        /// </summary>
        [State("Torderel.Irw.BusinessComponents.Sdd.Common.ZentralenMdtIsZMSDMdt")]
        public bool ZentralenMdtIsZMSDMdt
        {
            get { return zentralenMdtIsZMSDMdt; }
            set { zentralenMdtIsZMSDMdt = value; }
        }

        [State("Torderel.Irw.BusinessComponents.Sdd.Common.ZentralenMdtEnableAnwSpez")]
        public bool ZentralenMdtEnableAnwSpez
        {
            get { return zentralenMdtEnableAnwSpez; }
            set { zentralenMdtEnableAnwSpez = value; }
        }

        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.ZentralenMdtZuordnen", ThreadOption.UserInterface)]
        public void OnStateChanged(object sender, StateChangedEventArgs e)
        {
            // A null new value is ignored, so clearing the shared state keeps the last assignment.
            // A non-null value of another type throws InvalidCastException on the cast.
            if (e != null && e.NewValue != null)
            {
                if (e.Key == "Torderel.Irw.BusinessComponents.Sdd.Common.ZentralenMdtZuordnen")
                {
                    this.ZentralenMdtZurordnen = (IZentraleMdtZuordnung)e.NewValue;
                }
            }
        }

        /// <summary>
        /// All publications use application scope, so every subscriber to a topic anywhere in the
        /// application receives them, not just this dialog's work item.
        /// </summary>
        [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.ZentralenMdtZuordnenOKClicked", PublicationScope.Application)]
        public event EventHandler<DataEventArgs<IZentraleMdtZuordnung>> ZentralenMdtZuordnenOKClicked;

        [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.ZentralenMdtZuordnenRefreshData", PublicationScope.Application)]
        public event EventHandler<DataEventArgs<IZentraleMdtZuordnung>> ZentralenMdtZuordnenRefreshData;

        [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.ZentralenMdtZuordnenMandNameChanged", PublicationScope.Application)]
        public event EventHandler<DataEventArgs<IZentraleMdtZuordnung>> ZentralenMdtZuordnenMandNameChanged;

        [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.ZentralenMdtZuordnenSDDBrowsing", PublicationScope.Application)]
        public event EventHandler<EventArgs> ZentralenMdtZuordnenSDDBrowsing;

        [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.ZentralenMdtZuordnenResetData", PublicationScope.Application)]
        public event EventHandler<DataEventArgs<IZentraleMdtZuordnung>> ZentralenMdtZuordnenResetData;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sends the current assignment reference, which is still null if no state change has
        /// arrived yet. Like the other handlers, it does nothing when nobody is subscribed.
        /// </summary>
        public void OnZentralenMdtZuordnenOKClicked()
        {
            if (this.ZentralenMdtZuordnenOKClicked != null)
            {
                this.ZentralenMdtZuordnenOKClicked(this, new DataEventArgs<IZentraleMdtZuordnung>(this.zentraleMdtZuordnung));
            }
        }

        /// <summary>
        /// Called when the number field loses focus. Subscribers get the assignment as last set, so
        /// the field's edited text must already be written into it by binding.
        /// </summary>
        public void OnTextBoxZmsdNrLeave()
        {
            if (this.ZentralenMdtZuordnenRefreshData != null)
            {
                this.ZentralenMdtZuordnenRefreshData(this, new DataEventArgs<IZentraleMdtZuordnung>(this.zentraleMdtZuordnung));
            }
        }

        public void OnMandNameLeave()
        {
            if (this.ZentralenMdtZuordnenMandNameChanged != null)
            {
                this.ZentralenMdtZuordnenMandNameChanged(this, new DataEventArgs<IZentraleMdtZuordnung>(this.zentraleMdtZuordnung));
            }
        }

        /// <summary>
        /// Unlike the other handlers, this publishes plain EventArgs with no assignment, so
        /// subscribers must get the current assignment themselves.
        /// </summary>
        public void OnSddBrowsingClicked()
        {
            if (this.ZentralenMdtZuordnenSDDBrowsing != null)
            {
                this.ZentralenMdtZuordnenSDDBrowsing(this, new EventArgs());
            }
        }

        /// <summary>
        /// Only publishes the current assignment; any clearing of values is done by subscribers and
        /// reaches this controller back through shared state.
        /// </summary>
        public void OnResetData()
        {
            if (this.ZentralenMdtZuordnenResetData != null)
            {
                this.ZentralenMdtZuordnenResetData(this, new DataEventArgs<IZentraleMdtZuordnung>(this.zentraleMdtZuordnung));
            }
        }
    }
}
