/*
 * The contract of SectionManager as the area work items and controllers use it: the area lists of
 * one client, the Is...Allowed rules, the year lists and the area operations.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    using System;
    using System.Collections.Generic;
    using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

    /// <summary>
    /// Manages the areas (Bereiche) of one client's master data.
    /// </summary>
    public interface ISectionManager : IDisposable
    {
        IBereichList BereichList { get; }

        IMdtDatenNumZusList MdtDatenNumZusList { get; }

        void Initialize(Context newContext);

        void Save();

        bool IsSectionChangeAllowed(IBereich section);

        bool IsSectionNameChangeAllowed(IBereich section);

        bool IsSectionDeleteAllowed(IBereich section);

        bool IsAppendSectionAllowed();

        IList<IBereich> GetCurrentBereichList(IVerwaltI verwaltI);

        IList<IBereich> GetCurrentBereichList(int dateFrom, int dateTo);

        /// <summary>
        /// Returns the fiscal years a dialog offers for the given operation; the change work item
        /// passes ForChange and stores the result in its AvailableWJ state.
        /// </summary>
        IList<WJDisplayItem> GetWjDisplayList(IBereich section, SectionOperationMode operationMode);

        void AddSection(short sectionTypeId, int fromDate, string sectionLabel, Nullable<short> dataSourceSectionTypeId, string dataSourceSectionLabel);

        /// <summary>
        /// newEnd is a JJJJMMTT end date; the change work item calls this only when it lies after
        /// the area's current DatumBis.
        /// </summary>
        void ChangeSectionDuration(IBereich section, int newEnd);

        /// <summary>
        /// A missing legal purpose is passed as null rather than 0; the change work item passes the
        /// old and the edited Rechnungslegungszweck and the edited free name, and catches
        /// SectionException to keep its dialog open.
        /// </summary>
        void ChangeSection(Nullable<short> sourceSectionTypeId, Nullable<short> newSectionTypeId, string newSectionLabel);

        void RemoveSection(short sectionTypeId, int fromDate);

        void SetSectionName(byte sectionTypeId, string sectionName);

        IEnumerable<IVerwaltI> GetVerwaltI(int from);

        /// <summary>
        /// Returns the fiscal-year records between two JJJJMMTT dates; the change work item reads
        /// them before ChangeSectionDuration and reports the extended years from the count and the
        /// first WjBeg.
        /// </summary>
        IEnumerable<IVerwaltI> GetVerwaltI(int from, Nullable<int> to);

        IEnumerable<IBereich> GetSections(IVerwaltI verwaltI);

        IEnumerable<IBereich> GetSections(int from, Nullable<int> to = null);

        IBereich FindFirstSection(Nullable<byte> sectionTypeId);

        IBereich FindLastSection(Nullable<byte> sectionTypeId);

        bool ExistsDataForSection(short sectionId, int dateFrom, int dateTo);

        IEnumerable<IStapel> GetBuchungsstapelForSectionToCopy(short sectionId, int dateFrom, int dateTo);
    }
}
