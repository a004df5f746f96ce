/*
 * Supports the dialog for the tiered default-interest schedule. The view edits
 * CopiedOposMandantendaten, a copy made on first read from the client data held in
 * OposMandantendaten. AcceptEdit first runs CheckSort, which gathers the six date/rate slots of
 * the copy into a list in slot order. If the dates are out of order and the user answers Yes,
 * CheckSort sorts the list and writes it back into the copy's slots. Only then are the twelve
 * values copied onto the original and the close event raised. OposMandantendaten must be set
 * before the copy is first read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Torderel.Framework;
using Torderel.Framework.EventModel;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.StateModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.StandardUI.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    public class OposMahnzinsstaffelController : ControllerBase
    {
        #region AddCloseMahnzinsstaffelEvent

        /// <summary>
        /// Backing delegate for CloseMahnzinsstaffel; the explicit add/remove accessors keep it
        /// private so that CloseView can invoke it directly.
        /// </summary>
        private EventHandler m_CloseMahnzinsstaffel;

        /// <summary>
        /// Published on this topic with WorkItem scope, so subscribers in the same work item
        /// receive the close request.
        /// </summary>
        [EventPublication("topic://Torderel.Irw.Sdd.Common.CloseMahnzinsstaffel", PublicationScope.WorkItem)]
        public event EventHandler CloseMahnzinsstaffel
        {
            add { m_CloseMahnzinsstaffel += value; }
            remove { m_CloseMahnzinsstaffel -= value; }
        }

        #endregion // AddCloseMahnzinsstaffelEvent

        #region AddMahnzinsstaffelLinkClickedEvent

        /// <summary>
        /// Backing delegate for MahnzinsstaffelLinkClicked, raised only by
        /// NotifyMahnzinsstaffelLinkClicked.
        /// </summary>
        private EventHandler m_MahnzinsstaffelLinkClicked;

        [EventPublication("Torderel.Irw.BusinessComponents.Sdd.Common.RefreshMahnzinsstaffel")]
        public event EventHandler MahnzinsstaffelLinkClicked
        {
            add { m_MahnzinsstaffelLinkClicked += value; }
            remove { m_MahnzinsstaffelLinkClicked -= value; }
        }

        #endregion // AddMahnzinsstaffelLinkClickedEvent

        #region Properties

        #region OposMandantendaten

        private IOposMandantendaten oposMandantendaten;

        /// <summary>
        /// The setter stores the reference as given; the edited values reach this object only
        /// through AcceptEdit.
        /// </summary>
        [State("Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDaten")]
        public IOposMandantendaten OposMandantendaten
        {
            get { return oposMandantendaten; }
            set
            {
                oposMandantendaten = value;
            }
        }

        #endregion // OposMandantendaten

        #region CopiedOposMandantendaten

        private IOposMandantendaten copiedOposMandantendaten;

        public IOposMandantendaten CopiedOposMandantendaten
        {
            get
            {
                // The copy is created once, on first read, and kept for the controller's lifetime;
                // reading it while oposMandantendaten is still null throws.
                if (copiedOposMandantendaten == null)
                    copiedOposMandantendaten = oposMandantendaten.Copy();

                return copiedOposMandantendaten;
            }
        }

        #endregion // CopiedOposMandantendaten

        #region IsNatRechtAT

        public bool IsNatRechtAT
        {
            get
            {
                // Exact, case-sensitive comparison, so only the value "AT" makes this true.
                return WorkItemBase.Context.NationalesRecht == "AT";
            }
        }

        #endregion IsNatRechtAT

        #region IsNotNatRechtAT

        public bool IsNotNatRechtAT
        {
            get
            {
                return !IsNatRechtAT;
            }
        }

        #endregion IsNotNatRechtAT

        #endregion // Properties

        #region Methods

        #region CloseMahnzinsstaffel
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        internal void CloseView()
        {
            if(m_CloseMahnzinsstaffel != null)
                m_CloseMahnzinsstaffel(this,EventArgs.Empty);
        }
        #endregion

        #region AcceptEdit
        /// <summary>
        /// If CheckSort returns false, nothing is written back and the dialog stays open with the
        /// copy unchanged.
        /// </summary>
        internal void AcceptEdit()
        {
            if (!CheckSort())
                return;

            // Runs after CheckSort, so any reordering the user accepted is already in the copy and
            // reaches the original in date order.
            OposMandantendaten.ZinsStaffel1GueltigAb = CopiedOposMandantendaten.ZinsStaffel1GueltigAb;
            OposMandantendaten.ZinsStaffel1Proz = CopiedOposMandantendaten.ZinsStaffel1Proz;
            OposMandantendaten.ZinsStaffel2GueltigAb = CopiedOposMandantendaten.ZinsStaffel2GueltigAb;
            OposMandantendaten.ZinsStaffel2Proz = CopiedOposMandantendaten.ZinsStaffel2Proz;
            OposMandantendaten.ZinsStaffel3GueltigAb = CopiedOposMandantendaten.ZinsStaffel3GueltigAb;
            OposMandantendaten.ZinsStaffel3Proz = CopiedOposMandantendaten.ZinsStaffel3Proz;
            OposMandantendaten.ZinsStaffel4GueltigAb = CopiedOposMandantendaten.ZinsStaffel4GueltigAb;
            OposMandantendaten.ZinsStaffel4Proz = CopiedOposMandantendaten.ZinsStaffel4Proz;
            OposMandantendaten.ZinsStaffel5GueltigAb = CopiedOposMandantendaten.ZinsStaffel5GueltigAb;
            OposMandantendaten.ZinsStaffel5Proz = CopiedOposMandantendaten.ZinsStaffel5Proz;
            OposMandantendaten.ZinsStaffel6GueltigAb = CopiedOposMandantendaten.ZinsStaffel6GueltigAb;
            OposMandantendaten.ZinsStaffel6Proz = CopiedOposMandantendaten.ZinsStaffel6Proz;

            // Closing comes last, so subscribers to the close event see the original already
            // updated.
            CloseView();
        }
        #endregion

        /// <summary>
        /// Returns true when the slots are already in order or were reordered on the user's
        /// consent, and false when the user declined the reordering.
        /// </summary>
        private bool CheckSort()
        {
            List<ZinsDatePair> zinsList = new List<ZinsDatePair>();

            // The switch maps loop index 0 to slot 1 and so on, so the list always holds exactly
            // six pairs in slot order, including pairs with no date.
            for (int i = 0; i < 6; i++)
            {
                ZinsDatePair pair = new ZinsDatePair();

                switch (i)
                {
                    case 0:
                        pair.Date = CopiedOposMandantendaten.ZinsStaffel1GueltigAb;
                        pair.Zins = CopiedOposMandantendaten.ZinsStaffel1Proz;
                        zinsList.Add(pair);
                        break;
                    case 1:
                        pair.Date = CopiedOposMandantendaten.ZinsStaffel2GueltigAb;
                        pair.Zins = CopiedOposMandantendaten.ZinsStaffel2Proz;
                        zinsList.Add(pair);
                        break;
                    case 2:
                        pair.Date = CopiedOposMandantendaten.ZinsStaffel3GueltigAb;
                        pair.Zins = CopiedOposMandantendaten.ZinsStaffel3Proz;
                        zinsList.Add(pair);
                        break;
                    case 3:
                        pair.Date = CopiedOposMandantendaten.ZinsStaffel4GueltigAb;
                        pair.Zins = CopiedOposMandantendaten.ZinsStaffel4Proz;
                        zinsList.Add(pair);
                        break;
                    case 4:
                        pair.Date = CopiedOposMandantendaten.ZinsStaffel5GueltigAb;
                        pair.Zins = CopiedOposMandantendaten.ZinsStaffel5Proz;
                        zinsList.Add(pair);
                        break;
                    case 5:
                        pair.Date = CopiedOposMandantendaten.ZinsStaffel6GueltigAb;
                        pair.Zins = CopiedOposMandantendaten.ZinsStaffel6Proz;
                        zinsList.Add(pair);
                        break;
                }
            }
            // Only a list the comparer reports as unsorted leads to the question below; otherwise
            // the copy is left untouched.
            if (!ZinsDatePairComparer.IsSorted(zinsList))
            {
                ReadOnlyCollection<object> result = WorkItemBase.MessageManager.Show(WorkItemBase,"01366");

                // An empty result or any answer other than "Yes" counts as a refusal.
                if (result.Count > 0 && result[0].ToString() == "Yes")
                {
                    // The sorted list has six entries, which FillMahnzinsstaffel requires before
                    // it writes anything.
                    SortZinsList(zinsList);
                    FillMahnzinsstaffel(zinsList);
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// The rates the refresh read from the bank directory fill the copy's slots.
        /// </summary>
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.OposIvZinsList", ThreadOption.UserInterface)]
        public void OnOposIvZinsListChanged(object source, StateChangedEventArgs e)
        {
            IEnumerable<IvZins> ivZinsList = e.NewValue as IEnumerable<IvZins>;
            if (ivZinsList != null)
            {
                FillMahnzinsstaffel(ConvertIvZinsList(ivZinsList));
            }
        }

        #region NotifyMahnzinsstaffelLinkClicked
        internal void NotifyMahnzinsstaffelLinkClicked()
        {
            if (m_MahnzinsstaffelLinkClicked != null)
                m_MahnzinsstaffelLinkClicked(this, EventArgs.Empty);
        }
        #endregion

        #region Helper

        /// <summary>
        /// Writes sorted pairs back into slots 1 to 6 of the copy.
        /// </summary>
        private void FillMahnzinsstaffel(List<ZinsDatePair> ivZinsList)
        {
            // Lists with fewer than six entries leave the copy unchanged, so the slots are never
            // partly overwritten.
            if (ivZinsList == null || ivZinsList.Count <= 5)
                return;

            SortZinsList(ivZinsList);
            int count = ivZinsList.Count;
            // At most six slots are filled, even when the list is longer.
            for (int i = 0; i < (count > 6 ? 6 : count); i++)
            {
                // With more than six entries only the last six are used: with 8 entries the offset
                // is 2, so list positions 2 to 7 fill slots 1 to 6; with exactly 6 the offset is
                // 0.
                ZinsDatePair pair = ivZinsList[(count > 6 ? count - 6 : 0) + i];

                switch (i)
                {
                    case 0:
                        CopiedOposMandantendaten.ZinsStaffel1GueltigAb = pair.Date;
                        CopiedOposMandantendaten.ZinsStaffel1Proz = pair.Zins;
                        break;
                    case 1:
                        CopiedOposMandantendaten.ZinsStaffel2GueltigAb = pair.Date;
                        CopiedOposMandantendaten.ZinsStaffel2Proz = pair.Zins;
                        break;
                    case 2:
                        CopiedOposMandantendaten.ZinsStaffel3GueltigAb = pair.Date;
                        CopiedOposMandantendaten.ZinsStaffel3Proz = pair.Zins;
                        break;
                    case 3:
                        CopiedOposMandantendaten.ZinsStaffel4GueltigAb = pair.Date;
                        CopiedOposMandantendaten.ZinsStaffel4Proz = pair.Zins;
                        break;
                    case 4:
                        CopiedOposMandantendaten.ZinsStaffel5GueltigAb = pair.Date;
                        CopiedOposMandantendaten.ZinsStaffel5Proz = pair.Zins;
                        break;
                    case 5:
                        CopiedOposMandantendaten.ZinsStaffel6GueltigAb = pair.Date;
                        CopiedOposMandantendaten.ZinsStaffel6Proz = pair.Zins;
                        break;
                }
            }
        }

        /// <summary>
        /// Sorts in place by ascending date and puts entries with no date after all dated ones; for
        /// example [none, D2, D1] with D1 before D2 becomes [D1, D2, none]. List.Sort is not
        /// stable, so pairs with equal dates, or several undated pairs, may change their relative
        /// order.
        /// </summary>
        private static void SortZinsList(List<ZinsDatePair> zinsList)
        {
            zinsList.Sort((zins1, zins2) =>
                {
                    bool hasValue1 = zins1.Date.HasValue;
                    bool hasValue2 = zins2.Date.HasValue;
                    // Exactly one of the two has a date: the undated one sorts after the dated
                    // one.
                    if (hasValue1 ^ hasValue2)
                    {
                        if (!hasValue1)
                            return 1;
                        else
                            return -1;
                    }
                    else
                    {
                        // Both undated compare as equal; both dated compare by date.
                        if (!hasValue1)
                            return 0;
                        else
                            return zins1.Date.Value.CompareTo(zins2.Date.Value);
                    }
                });
        }

        /// <summary>
        /// Maps each IvZins to a pair, taking DatumVon as the date and converting Zins with
        /// Convert.ToDecimal.
        /// </summary>
        private static List<ZinsDatePair> ConvertIvZinsList(IEnumerable<IvZins> list)
        {
            return list.Select(zins => new ZinsDatePair()
            {
                Date = zins.DatumVon,
                Zins = Convert.ToDecimal(zins.Zins)
            }
            ).ToList();
        }
        #endregion
        #endregion // Methods
    }
}
