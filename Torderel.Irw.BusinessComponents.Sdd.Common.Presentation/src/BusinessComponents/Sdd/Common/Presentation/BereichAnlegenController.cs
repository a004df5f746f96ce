/*
 * Collects the choices for a new accounting section: the accounting purposes still unused, the
 * purposes of the highest year's sections to copy from, and the selectable fiscal years. Most
 * values live in the work item's shared state under fixed keys, so the properties read and write
 * that state and raise change notifications for bound views. GetListOfOldREZweck and
 * GetListOfNewREZweck each preselect their first entry by writing it into state. When a new
 * fiscal-year list arrives as a state change, it is stored and the start year is announced again
 * if that year is still in it.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Torderel.Framework.Dataelements;
using Torderel.Framework.EventModel;
using Torderel.Framework.StateModel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    /// <summary>
    /// Workflow Controller für das Anlegen eines neuen Bereichs
    /// </summary>
    public class BereichAnlegenController : BereicheControllerBase
    {
        #region Properties

        #region State

        /// <summary>
        /// Zu bearbeitender Bereich
        /// </summary>
        [State("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SelectedBereich")]
        public IBereich SelectedSection { get; set; }

        /// <summary>
        /// Wird sobald der Zeitraum für den nächsten Bereich feststeht neu gefüllt
        /// </summary>
        private IList<WJDisplayItem> availableWJ;

        /// <summary>
        /// The private setter raises the change notification, so every replacement of the list, as
        /// done in OnStateChanged, reaches bound views.
        /// </summary>
        [State("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.AvailableWJ")]
        public IList<WJDisplayItem> AvailableWJ
        {
            get
            {
                return availableWJ;
            }

            private set
            {
                availableWJ = value;
                NotifyPropertyChanged("AvailableWJ");
            }
        }

        /// <summary>
        /// Startjahr des Bereich
        /// </summary>
        public int BereichNewYear
        {
            get
            {
                var value = WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichNewYear"];
                // Missing state yields 0; a stored value that is not a boxed int makes the
                // unboxing cast throw.
                return (int) (value ?? 0);
            }
            set
            {
                WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichNewYear"] = value;
                NotifyPropertyChanged("BereichNewYear");
            }
        }

        /// <summary>
        /// Bezeichnung des neuen Bereichs
        /// </summary>
        public string BereichNewCaption
        {
            get
            {
                var value = WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichNewCaption"];
                // A missing caption reads as an empty string, never null.
                return (value ?? string.Empty).ToString();
            }
            set
            {
                WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichNewCaption"] = value;
                NotifyPropertyChanged("BereichNewCaption");
            }
        }

        /// <summary>
        /// Bezeichnung des alten Bereichs.
        /// </summary>
        public string BereichOldCaption
        {
            get
            {
                var value = WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichOldCaption"];
                return (value ?? string.Empty).ToString();
            }
            set
            {
                // Unlike most setters here, this one raises no change notification.
                WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichOldCaption"] = value;
            }
        }

        /// <summary>
        /// Rechnungslegungszweck des ursprünglichen Bereichs.
        /// </summary>
        public short BereichOldREZweck
        {
            get
            {
                var value = WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichOldREZweck"];
                // The value is parsed from its string form, so a missing entry throws a
                // NullReferenceException instead of giving a default; something must write it
                // first.
                return short.Parse(value.ToString(), CultureInfo.InvariantCulture);
            }
            set
            {
                // The short is narrowed to a byte, so values outside 0 to 255 wrap, for example
                // 300 is stored as 44.
                WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichOldREZweck"] = (byte) value;
                NotifyPropertyChanged("BereichOldREZweck");
            }
        }

        /// <summary>
        /// Rechnungslegungszweck vom neuen Bereich.
        /// </summary>
        public short BereichNewREZweck
        {
            get
            {
                var value = WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichNewREZweck"];
                // Same string round trip as BereichOldREZweck; throws while the entry is absent.
                return short.Parse(value.ToString(), CultureInfo.InvariantCulture);
            }
            set
            {
                WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichNewREZweck"] = (byte) value;
                NotifyPropertyChanged("BereichNewREZweck");
            }
        }

        /// <summary>
        /// Rechnungslegungszweck der Datenquelle.
        /// </summary>
        public short DataSourceREZweck
        {
            get
            {
                var value = WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.DataSourceREZweck"];
                return short.Parse(value.ToString(), CultureInfo.InvariantCulture);
            }
            set
            {
                // Stored as a byte without notification; GetListOfOldREZweck sets it together with
                // BereichOldREZweck.
                WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.DataSourceREZweck"] = (byte) value;
            }
        }

        #endregion State

        public bool ShowFirstSection
        {
            get
            {
                // True when the selected section has no accounting purpose; throws if
                // SelectedSection is still null.
                return !(SelectedSection.Rechnungslegungszweck.HasValue);
            }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Gibt die Liste aller auswählbaren bisherigen ReZwecke zurück.
        /// </summary>
        /// <returns></returns>
        public IList<ISingleValue> GetListOfOldREZweck()
        {
            // One entry per section of the highest year, so sections sharing a purpose add the
            // same value twice.
            var ret = new List<ISingleValue>();

            foreach (var bereich in GetSectionsOfHighestYear())
            {
                ISingleValue rezweck = null;
                // A section's purpose is matched as invariant-culture digits against the internal
                // values; a section without a purpose is matched against "50".
                foreach (
                    var singleValue in
                        RechnungslegungszweckDataelement.SingleValues.Where(
                            singleValue =>
                            singleValue.InternalValue.Equals(bereich.Rechnungslegungszweck.HasValue
                                                                 ? bereich.Rechnungslegungszweck.Value.ToString(
                                                                     CultureInfo.InvariantCulture)
                                                                 : "50")))
                {
                    rezweck = singleValue;
                    if (bereich.Rechnungslegungszweck.HasValue)
                    {
                        break;
                    }
                    // Only for a section without a purpose does the matched meaning become the old
                    // caption; a section with a purpose breaks just before.
                    BereichOldCaption = rezweck.MeaningValue;
                    break;
                }
                // A section whose purpose matches no single value adds nothing.
                if (rezweck != null)
                {
                    ret.Add(rezweck);
                }
            }

            // When nothing matched, for example because the highest year has no sections, every
            // single value except "40" is offered.
            if (ret.Count == 0)
            {
                ret.AddRange(
                    RechnungslegungszweckDataelement.SingleValues.Where(singleValue => singleValue.InternalValue != "40"));
            }

            if (ret.Count > 0)
            {
                // The first entry becomes both data source and old purpose; byte.Parse throws
                // unless its internal value is a number from 0 to 255. An empty list leaves both
                // values untouched.
                DataSourceREZweck = byte.Parse(ret[0].InternalValue, CultureInfo.InvariantCulture);
                BereichOldREZweck = byte.Parse(ret[0].InternalValue, CultureInfo.InvariantCulture);
            }

            return ret;
        }

        /// <summary>
        /// Gibt die Liste der Rechnungslegungszwecke zurueck, die es noch nicht gibt
        /// </summary>
        /// <returns></returns>
        public IList<ISingleValue> GetListOfNewREZweck()
        {
            // Works on a copy, so removals leave the data element's own list intact; starts with
            // every purpose and strikes out those in use.
            var ret = new List<ISingleValue>(RechnungslegungszweckDataelement.SingleValues);

            foreach (var bereich in Bereiche)
            {
                ISingleValue rezweck = null;
                // The break ends enumeration before Remove runs, so the list is never changed
                // while it is being iterated.
                foreach (
                    var singleValue in
                        ret.Where(
                            singleValue =>
                            singleValue.InternalValue.Equals(bereich.Rechnungslegungszweck.HasValue
                                                                 ? bereich.Rechnungslegungszweck.Value.ToString(
                                                                     CultureInfo.InvariantCulture)
                                                                 : "50")))
                {
                    rezweck = singleValue;
                    break;
                }
                if (rezweck != null)
                {
                    // One entry is removed per section. Example: values 10, 20 and 50 with
                    // sections having purpose 20 and none leave only 10.
                    ret.Remove(rezweck);
                }
            }
            if (ret.Count > 0)
            {
                // The first unused purpose is preselected; if all are in use the list is empty and
                // the previous value stays.
                BereichNewREZweck = byte.Parse(ret[0].InternalValue, CultureInfo.InvariantCulture);
            }
            return ret;
        }

        /// <summary>
        /// Receive the StateChangedEvents from which it is interested in.
        /// </summary>
        /// <param name="source">The source: WorkItem or SmartPart.</param>
        /// <param name="e">The instance of StateChangedEventParam.</param>
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.AvailableWJ", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichNewYear", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichNewREZweck", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichOldREZweck", ThreadOption.UserInterface)]
        public override void OnStateChanged(object source, StateChangedEventArgs e)
        {
            // Only the start year and fiscal-year list keys are acted on; any other key falls
            // through without effect.
            switch (e.Key)
            {
                case "Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichNewYear":
                    // Relays a year change in shared state to bound views.
                    NotifyPropertyChanged("BereichNewYear");
                    break;
                case "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.AvailableWJ":
                    // The start year is read before the new list is stored, so it can be checked
                    // against it.
                    int newBegin = BereichNewYear;
                    // A value that is not a list of WJDisplayItem leaves the list null and skips
                    // the check.
                    AvailableWJ = e.NewValue as IList<WJDisplayItem>;
                    if (AvailableWJ != null)
                    {
                        foreach (var item in AvailableWJ)
                        {
                            // If the old start year is still a Begin in the new list, it is
                            // written back unchanged, raising its notification so a view can match
                            // it to the new items. Example: year 2015 with items beginning 2014
                            // and 2015 announces 2015 again; without a 2015 item nothing is
                            // raised.
                            if (item.Begin == newBegin)
                            {
                                BereichNewYear = newBegin;
                                break;
                            }
                        }
                    }
                    break;
            }
        }
        #endregion Methods
    }
}
