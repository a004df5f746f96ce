/*
 * Backs the area management screens with shared data and checks. Service accessors and the
 * accounting-purpose data element are fetched once from the work item and cached in fields. The
 * area list arrives through a state slot and is mirrored into Bereiche, which raises
 * PropertyChanged for bound views. The fiscal year end is read lazily on first use of HighestDate
 * and then filters the areas in GetSectionsOfHighestYear. IsSectionCaptionValid checks a new
 * caption against both the enumeration's meaning values and the free captions held by the section
 * manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

using Torderel.Framework.ResourceDataModel;
using Torderel.Framework.Dataelements;
using Torderel.Framework.EventModel;
using Torderel.Framework.Messages;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.StateModel;

using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
using Torderel.Irw.GlobalShares.DatenelementConstants;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    public class BereicheControllerBase : ControllerBase, INotifyPropertyChanged
    {
        /// <summary>
        /// The same key ties the State attribute on Bereiche to the StateChanged subscription on
        /// OnStateChanged, so both must change together.
        /// </summary>
        private const string BereichListStateKey = "Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichList";

        /// <summary>
        /// Triggers a property changed event in the event of a state change - implementation of the interface <see cref="INotifyPropertyChanged"/>.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Cached service references; each stays null until its property first asks the work item's
        /// services, then holds that instance for later calls.
        /// </summary>
        private IResourceDataManager resourceDataManager;
        private IDataelementManager dataelementManager;
        private ISectionManager sectionManager;
        private IMessageManager messageManager;
        private Torderel.Sdd.UI.PlugInInterfaces.IShellManagerDigest shellManagerDigest;

        private ISingleValueEnumerationDataelement rechnungslegungszweckDataelement;

        /// <summary>
        /// Stays null until the state slot delivers a list; GetSectionsOfHighestYear needs it set
        /// before it is enumerated.
        /// </summary>
        private IBereichList bereiche = null;
        /// <summary>
        /// Null means not yet read; HighestDate fills it once and every later call reuses that
        /// value.
        /// </summary>
        private DateTime? highestDate = null;

        private IMessageObject msgEnterCaption;
        private IMessageObject msgReservedCaption;

        /// <summary>
        /// Gets the <see cref="IMessageManager"/> interface inside from the
        /// <see cref="Torderel.Framework.ServiceAgents.IServices"/> service.
        /// </summary>
        public IMessageManager MessageManager
        {
            get { return messageManager ?? (messageManager = WorkItem.Services.Get<Torderel.Framework.Messages.IMessageManager>(true)); }
        }

        /// <summary>
        /// Gets the <see cref="IDataelementManager"/> interface inside from the
        /// <see cref="Torderel.Framework.ServiceAgents.IServices"/> service.
        /// </summary>
        public IDataelementManager DataelementManager
        {
            get { return dataelementManager ?? (dataelementManager = WorkItem.Services.Get<IDataelementManager>(true)); }
        }

        /// <summary>
        /// Gets the <see cref="IResourceDataManager"/> interface inside from the
        /// <see cref="Torderel.Framework.ServiceAgents.IServices"/> service.
        /// </summary>
        public IResourceDataManager ResourceDataManager
        {
            get { return resourceDataManager ?? (resourceDataManager = WorkItem.Services.Get<IResourceDataManager>(true)); }
        }

        /// <summary>
        /// Gets the <see cref="ISectionManager"/> interface inside from the
        /// <see cref="Torderel.Framework.ServiceAgents.IServices"/> service.
        /// </summary>
        public ISectionManager SectionManager
        {
            get { return sectionManager ?? (sectionManager = WorkItem.Services.Get<ISectionManager>(true)); }
        }

        /// <summary>
        /// Gets the <see cref="Torderel.Sdd.UI.PlugInInterfaces.IShellManagerDigest"/> interface inside from the
        /// <see cref="Torderel.Framework.ServiceAgents.IServices"/> service.
        /// </summary>
        public Torderel.Sdd.UI.PlugInInterfaces.IShellManagerDigest ShellManagerDigest
        {
            get { return shellManagerDigest ?? (shellManagerDigest = WorkItem.Services.Get<Torderel.Sdd.UI.PlugInInterfaces.IShellManagerDigest>(true)); }
        }

        /// <summary>
        /// Gets the Rechnungslegungszweck dataelement.
        /// </summary>
        public ISingleValueEnumerationDataelement RechnungslegungszweckDataelement
        {
            // Looks up element 10010 in the project inventory on first access and keeps it, so
            // later reads and GetListOfSections in the derived controller share one instance.
            get { return rechnungslegungszweckDataelement ?? (rechnungslegungszweckDataelement = DataelementManager.GetProjectInventory("Torderel.Irw.ProjectInventory").GetDataelement<ISingleValueEnumerationDataelement>(DeConst10010Rechlegzweck.DeId)); }
        }

        /// <summary>
        /// The framework fills this property from the state slot under BereichListStateKey.
        /// </summary>
        [State(BereichListStateKey)]
        public IBereichList Bereiche
        {
            get { return bereiche; }
            set
            {
                // The comparison is by reference, so assigning the same list again raises no
                // PropertyChanged, while a different list with equal content still does.
                if (bereiche == value)
                    return;

                bereiche = value;
                NotifyPropertyChanged("Bereiche");
            }
        }

        /// <summary>
        /// Gets the highest date.
        /// </summary>
        public DateTime HighestDate
        {
            get
            {
                // The read happens only on first access; later changes to the fiscal year end are
                // not seen by this instance.
                if (!highestDate.HasValue)
                    InitlializeHighestDate();

                // Once initialized highestDate always holds a value, so GetValueOrDefault simply
                // returns it.
                return highestDate.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Gets the summery message for reserved bereiche for setting in caption.
        /// Despite this is the translated value from MSG# - 90054 it was not used from the resource manager.
        /// The reason is that the message can be changed by custumer and it's important to get the correct value.
        /// </summary>
        public IMessageObject MessageReservedCaption
        {
            get { return msgReservedCaption ?? (msgReservedCaption = MessageManager.GetMessageObject("90054")); }
        }

        /// <summary>
        /// Gets the summery message for enter bereiche for setting in caption.
        /// Despite this is the translated value from MSG# - 90055 it was not used from the resource manager.
        /// The reason is that the message can be changed by custumer and it's important to get the correct value.
        /// </summary>
        public IMessageObject MessageEnterCaption
        {
            get { return msgEnterCaption ?? (msgEnterCaption = MessageManager.GetMessageObject("90055")); }
        }

        /// <summary>
        /// Reads the fiscal year end for the current consultant and client from the context service
        /// and stores it converted from its JJJJMMTT number form into a DateTime.
        /// </summary>
        private void InitlializeHighestDate()
        {
            var context = WorkItemBase.Context;
            var services = WorkItem.Services.Get<Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IContextService>();

            IVerwaltI verwaltI = services.ReadBmj(context.DatabaseInfo, null, null, context.Consult, context.Client, null);

            // A missing WjEnd is passed on to the conversion as 0.
            this.highestDate = verwaltI.WjEnd.GetValueOrDefault().ConvertJJJJMMTTToDateTime();
        }

        /// <summary>
        /// Determines whether the specified <paramref name="sectionCaption"/> is valid in relation to existing RLZ.
        /// </summary>
        /// <param name="sectionCaption">Section caption</param>
        /// <returns>
        /// Returns true when the <paramref name="sectionCaption"/> isn't already exist as RLZ with an internal value greater than 12 (system codes).
        /// And it doesn't exist in relation to highest date as Bereichsbezeichnung.
        /// </returns>
        public bool IsSectionCaptionValid(byte? sectionTypeId, string sectionCaption)
        {
            // Null or empty captions are rejected outright.
            if (!String.IsNullOrEmpty(sectionCaption))
            {
                // Trimming and Unicode normalization let a caption with surrounding spaces or
                // differently composed characters compare like the stored text; only the input is
                // normalized, not the stored values.
                sectionCaption = sectionCaption.Trim().Normalize();

                // A caption equal, ignoring case, to the meaning of any entry whose internal value
                // parses above 12 is reserved: " Abc " becomes "Abc", matches a meaning "ABC" with
                // internal value "20", and the result is false. Every internal value must parse as
                // an Int16 under the invariant culture, or Parse throws.
                if (this.RechnungslegungszweckDataelement.SingleValues.Any(item => Int16.Parse(item.InternalValue, CultureInfo.InvariantCulture) > 12 && sectionCaption.Equals(item.MeaningValue, StringComparison.OrdinalIgnoreCase)))
                    return false;

                // Otherwise the caption is valid only if no other accounting purpose already uses
                // it as a free caption.
                return !ContainsSectionCaptionInHighestYear(sectionTypeId, sectionCaption);
            }

            return false;
        }

        /// <summary>
        /// Searches every entry of SectionManager.BereichList, with no date filter, for a free
        /// caption equal to the given one ignoring case. Entries with the same accounting purpose
        /// as sectionTypeId are skipped, so an area keeping its own caption is no conflict; by
        /// nullable comparison a null sectionTypeId skips the entries whose purpose is also null.
        /// Entries with null or empty captions never match.
        /// </summary>
        private bool ContainsSectionCaptionInHighestYear(byte? sectionTypeId, string sectionCaption)
        {
            return SectionManager.BereichList.Any(item => (item.Rechnungslegungszweck != sectionTypeId &&
                                                    !String.IsNullOrEmpty(item.BezBereichFrei) &&
                                                    item.BezBereichFrei.Equals(sectionCaption, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>
        /// Gets the IBereich Sales Objects where the <paramref name="HighestDate "/> ist greater and equal.
        /// </summary>
        /// <returns>IBereich Sales Objects</returns>
        public IEnumerable<IBereich> GetSectionsOfHighestYear()
        {
            // Keeps the areas whose end date, converted from JJJJMMTT, is on or after the fiscal
            // year end. The query is deferred, so it reads Bereiche and HighestDate when
            // enumerated, and Bereiche must not be null by then.
            return this.Bereiche.Where(bereich => bereich.DatumBis.ConvertJJJJMMTTToDateTime() >= this.HighestDate);
        }

        protected override void Dispose(bool disposing)
        {
            // The IsDisposed check keeps a second Dispose from clearing again; dropping the
            // handlers releases the views bound to this controller.
            if (disposing && !IsDisposed)
            {
                this.PropertyChanged = null;
                bereiche = null;
            }

            base.Dispose(disposing);
        }

        protected void NotifyPropertyChanged(string propertyName)
        {
            // The null check skips raising the event when nobody is subscribed.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Is executed when the state has changed.
        /// </summary>
        [StateChanged(BereichListStateKey, ThreadOption.UserInterface)]
        public virtual void OnStateChanged(object source, StateChangedEventArgs e)
        {
            // ThreadOption.UserInterface makes this run on the UI thread, so the Bereiche setter
            // and its PropertyChanged reach bound Windows Forms controls on the thread that owns
            // them.
            switch (e.Key)
            {
                case BereichListStateKey:
                    // A value that is not an IBereichList sets Bereiche to null through the as
                    // cast.
                    this.Bereiche = e.NewValue as IBereichList;
                    break;
            }
        }
    }
}
