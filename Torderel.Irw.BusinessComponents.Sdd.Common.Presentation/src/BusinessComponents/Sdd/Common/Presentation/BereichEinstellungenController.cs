/*
 * Lets the user choose the default opening area from the areas of the latest fiscal year and saves
 * that choice. Initialize builds the choice list and reads the current default from the last
 * numbering record, the view binds to CurrentOpeningSection, and Accept writes the choice into
 * every record, saves through the section manager and ends the work item.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.EventModel;
using Torderel.Framework.Dataelements;
using Torderel.Framework.Messages;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.StateModel;
using Torderel.Framework.WorkItemModel;

using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    public class BereichEinstellungenController : BereicheControllerBase
    {
        /// <summary>
        /// Holds the internal value of the chosen area; -1 matches the leading no-choice entry, and
        /// Accept treats any value of 0 or below as no default.
        /// </summary>
        private short currentOpeningSection;

        /// <summary>
        /// Gets or sets the current opening section.
        /// </summary>
        public short CurrentOpeningSection
        {
            get { return this.currentOpeningSection; }
            set
            {
                if (this.currentOpeningSection == value)
                    return;

                this.currentOpeningSection = value;
                NotifyPropertyChanged("CurrentOpeningSection");
            }
        }

        /// <summary>
        /// Gets the list of sections.
        /// </summary>
        public List<ISingleValue> Sections
        {
            get;
            private set;
        }

        /// <summary>
        /// Is called when the constructor is completed.
        /// </summary>
        [InjectionMethod]
        public void Initialize()
        {
            this.Sections = this.GetListOfSections();

            // Takes the default from the last entry of MdtDatenNumZusList, so the list must not be
            // empty; a null default becomes -1, matching the no-choice entry. The field is set
            // directly, so no PropertyChanged is raised during initialization.
            this.currentOpeningSection = (short)(((int?)SectionManager.MdtDatenNumZusList[SectionManager.MdtDatenNumZusList.Count - 1].RLZDefault).GetValueOrDefault(-1));
        }

        /// <summary>
        /// Perform the final steps - this method is executed when the [OK] button is triggered.
        /// </summary>
        public void Accept()
        {
            foreach (IMdtDatenNumZus mdtDatenNumZus in SectionManager.MdtDatenNumZusList)
            {
                // Every record gets the same value: a selection of -1 stores null, a selection of
                // 3 stores 3.
                mdtDatenNumZus.RLZDefault = (this.CurrentOpeningSection > 0) ? (byte?) this.CurrentOpeningSection : null;
            }
                
            SectionManager.Save();

            // Ends the work item after saving, so Accept is the last call on this controller.
            WorkItem.Terminate();
        }

        private List<ISingleValue> GetListOfSections()
        {
            // The extra entry goes into a shallow copy of the shared data element, and Extendable
            // is switched on only around the insert.
            ISingleValueEnumerationDataelement copyDataelement = (ISingleValueEnumerationDataelement)((ICopyable)this.RechnungslegungszweckDataelement).Copy(CopyMethods.Shallow);
            copyDataelement.Extendable = true;

            ISingleValue noneSingleValue = copyDataelement.InsertNewSingleValue(0, 0, "-1", "<Keine Angabe>");

            copyDataelement.Extendable = false;

            // The list starts with the inserted entry, then holds for each area of the latest
            // fiscal year the entry whose internal value equals its accounting purpose, using "50"
            // when the purpose is null. Areas without a matching entry are dropped, and two areas
            // with the same purpose give the same entry twice.
            return new[] { noneSingleValue }.Concat(this.GetSectionsOfHighestYear()
                                                            .Select(bereich =>
                                                                copyDataelement.SingleValues.FirstOrDefault(singleValue =>
                                                                    singleValue.InternalValue.Equals(bereich.Rechnungslegungszweck != null ?
                                                                                                     bereich.Rechnungslegungszweck.Value.ToString(CultureInfo.InvariantCulture) :
                                                                                                     "50")))
                                                            .Where(sv => sv != null)).ToList();
        }
    }
}
