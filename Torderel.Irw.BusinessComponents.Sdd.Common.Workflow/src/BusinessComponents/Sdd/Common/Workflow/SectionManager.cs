/*
 * Keeps the Bereich records of one client's master data consistent across fiscal years, together
 * with their per-year MdtDatenImBereich records and the flags and counts in AllgemeineMdtDaten.
 * Initialize sets the Context, which loads the lists into a shared DataObjectSet. The Is...Allowed
 * and GetWjDisplayList queries read those lists. AddSection, ChangeSectionDuration, ChangeSection,
 * RemoveSection and SetSectionName edit them, ask BestandsdiensteBusiness whenever
 * asset-management data is involved, and end with Save. Save writes the container and the
 * MdtDatenNumZus list and then reloads everything, so objects taken before a save belong to
 * discarded lists. Fiscal years come from a cached VerwaltI list, and all dates are JJJJMMTT
 * integers.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Torderel.Framework.ActionModel;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Framework.Dataelements;
	using Torderel.Framework.Diagnostics.RealTimeTracing;
	using Torderel.Framework.EventModel;
	using Torderel.Framework.Messages;
	using Torderel.Framework.ResourceDataModel;
	using Torderel.Framework.ServiceModel;
	using Torderel.Framework.WorkItemModel;
	using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
	using Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface;
	using Torderel.Irw.BusinessComponents.Common.Common.Interface;
	using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
	using Torderel.Irw.BusinessComponents.Stammdaten.Common;
	using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
	using Torderel.Irw.BusinessComponents.Wipro.FibuUeberwachung.Interface;
	using Torderel.Irw.GlobalShares.DatenelementConstants;
	using Torderel.Irw.Kernel;
	using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
	using Torderel.Irw.SystemComponents.Data.Interface;

	/// <summary>
	/// Verwaltet die Bereiche (Rechnungslegungszwecke) der Mandantendaten.
	/// </summary>
	public class SectionManager : ISectionManager
	{
		#region Konstanten

		/// <summary>
		/// Das konstante Bereichsdatum bei unbegrenzt.
		/// </summary>
		private const int InfiniteSectionDate = 99991231;

		/// <summary>
		/// Die Bereichs-ID des normalen Bereichs.
		/// </summary>
		private const short NormalSectionId = 1;

		/// <summary>
		/// Der Bereichstyp IRW-Fibu.
		/// </summary>
		private const short IrwFibuSectionType = 50;

		/// <summary>
		/// Der Bereichstyp für Mandantennummern.
		/// </summary>
		private const short MdtNumSectionType = 40;

		/// <summary>
		/// Bereichstyp mit frei wählbarer Bezeichnung.
		/// </summary>
		private const byte AnlagenwirtschaftKleinUnternehmenSectionType = 11;

		/// <summary>
		/// Bereichstyp mit frei wählbarer Bezeichnung.
		/// </summary>
		private const byte SonstigeRechnungslegungSectionType = 12;

		/// <summary>
		/// Obergrenze (exklusiv) für die Anzahl der Bereiche.
		/// </summary>
		private const int MaxSectionCount = 6;

		/// <summary>
		/// Rechnungslegungszweck ist nicht festgelegt.
		/// </summary>
		private const short RechnungslegungszweckNotSpecified = 0;

		/// <summary>
		/// Rechnungslegungszweck ist festgelegt.
		/// </summary>
		private const short RechnungslegungszweckSpecified = 1;

		#endregion

		#region Felder

		/// <summary>
		/// Backing field of Context; the setter reloads all lists only when a different instance is
		/// assigned.
		/// </summary>
		private Context context;
		/// <summary>
		/// Created on first access of DataContainer and set to null on every reload, so each load
		/// fills a fresh container with the three master-data lists.
		/// </summary>
		private DataObjectSet dataContainer;
		private IBestandsdiensteBusiness bestandsdiensteBusiness;
		/// <summary>
		/// Cache of all fiscal years read from 0 on; OnContextChanged and Save leave it in place
		/// and only Dispose clears it.
		/// </summary>
		private IVerwaltIList verwaltIList;
		/// <summary>
		/// Cache for HighestDate, filled on the first read and never reset in this class.
		/// </summary>
		private Nullable<DateTime> highestDate;
		private ISingleValueEnumerationDataelement rechnungslegungszweckDataelement;
		private IMandantenInformationService mandantenInformationService;
		private IFibuUebCheckService fibuUebCheckService;
		private IDataelementManager dataelementManager;
		private IContextService contextService;
		private IMdtDatenService mdtDatenService;
		private IBuchungsstapelService buchungsstapelService;
		private IBusinessContextService businessContextService;
		private IActionManager actionManager;
		private IMessageManager messageManager;
		private IResourceDataManager resourceDataManager;
		private IDataAccessService dataAccessService;
		/// <summary>
		/// Cache for ContainsAnlagData, queried from MdtDatenService once and kept for the lifetime
		/// of the instance.
		/// </summary>
		private Nullable<bool> containsAnlagData;

		#endregion

		#region Dienste

		/// <summary>
		/// Gets the <see cref="IMandantenInformationService"/>.
		/// </summary>
		/// <value>The mandanten information service.</value>
		public IMandantenInformationService MandantenInformationService
		{
			get
			{
				// Every service property follows the same pattern: the first access fetches the
				// service from WorkItem.Services and stores it in its field, and later accesses
				// reuse the field. WorkItem must therefore be injected before any of them is read.
				return mandantenInformationService ??
					(mandantenInformationService = WorkItem.Services.Get<IMandantenInformationService>(true));
			}
		}

		/// <summary>
		/// Gets the <see cref="IFibuUebCheckService"/>.
		/// </summary>
		/// <value>The FibuUebCheckService.</value>
		public IFibuUebCheckService FibuUebCheckService
		{
			get
			{
				return fibuUebCheckService ?? (fibuUebCheckService = WorkItem.Services.Get<IFibuUebCheckService>(true));
			}
		}

		/// <summary>
		/// Gets the dataelementManager.
		/// </summary>
		/// <value>The dataelementManager.</value>
		public IDataelementManager DataelementManager
		{
			get
			{
				return dataelementManager ?? (dataelementManager = WorkItem.Services.Get<IDataelementManager>(true));
			}
		}

		/// <summary>
		/// Gets the <see cref="IBestandsdiensteBusiness"/>.
		/// </summary>
		/// <value>The Bestandsdienste business object.</value>
		public IBestandsdiensteBusiness BestandsdiensteBusiness
		{
			get
			{
				// Unlike the other services this object depends on Context, so reading it before
				// Initialize passes a null context to GetBestandsdiensteBusinessObject; once
				// cached it is not replaced when Context changes.
				return bestandsdiensteBusiness ??
					   (bestandsdiensteBusiness = MandantenInformationService.GetBestandsdiensteBusinessObject(Context));
			}
		}

		/// <summary>
		/// Gets the ContextService.
		/// </summary>
		public IContextService ContextService
		{
			get
			{
				return contextService ?? (contextService = WorkItem.Services.Get<IContextService>(true));
			}
		}

		/// <summary>
		/// Gets the MdtDatenService.
		/// </summary>
		public IMdtDatenService MdtDatenService
		{
			get
			{
				return mdtDatenService ?? (mdtDatenService = WorkItem.Services.Get<IMdtDatenService>(true));
			}
		}

		/// <summary>
		/// Gets the BuchungsstapelService.
		/// </summary>
		public IBuchungsstapelService BuchungsstapelService
		{
			get
			{
				return buchungsstapelService ?? (buchungsstapelService = WorkItem.Services.Get<IBuchungsstapelService>(true));
			}
		}

		/// <summary>
		/// Gets the BusinessContextService.
		/// </summary>
		public IBusinessContextService BusinessContextService
		{
			get
			{
				return businessContextService ?? (businessContextService = WorkItem.Services.Get<IBusinessContextService>(true));
			}
		}

		/// <summary>
		/// Gets the ActionManager.
		/// </summary>
		private IActionManager ActionManager
		{
			get
			{
				return actionManager ?? (actionManager = WorkItem.Services.Get<IActionManager>(true));
			}
		}

		/// <summary>
		/// Gets the messageManager.
		/// </summary>
		private IMessageManager MessageManager
		{
			get
			{
				return messageManager ?? (messageManager = WorkItem.Services.Get<IMessageManager>(true));
			}
		}

		/// <summary>
		/// Gets the resourceDataManager.
		/// </summary>
		private IResourceDataManager ResourceDataManager
		{
			get
			{
				return resourceDataManager ?? (resourceDataManager = WorkItem.Services.Get<IResourceDataManager>(true));
			}
		}

		/// <summary>
		/// Gets the DataAccessService.
		/// </summary>
		/// <value>The data access service.</value>
		private IDataAccessService DataAccessService
		{
			get
			{
				return dataAccessService ?? (dataAccessService = WorkItem.Services.Get<IDataAccessService>(true));
			}
		}

		#endregion Dienste

		#region Ereignisse

		/// <summary>
		/// 	The event which is raised before the DataElements will be saved.
		/// </summary>
		[EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.BeforeSddDataChange")]
		public event EventHandler BeforeSaving;

		/// <summary>
		/// The event which is raised after the DataElements have been saved.
		/// </summary>
		[EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.AfterSddDataChange")]
		public event EventHandler AfterSaving;

		#endregion Ereignisse

		/// <summary>
		/// Gets or sets the work item.
		/// </summary>
		/// <value>The work item.</value>
		[ServiceDependency]
		public WorkItem WorkItem { get; set; }

		/// <summary>
		/// Gets the business context.
		/// </summary>
		/// <value>The business context.</value>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		protected IBusinessContext BusinessContext { get; private set; }

		/// <summary>
		/// Gets the context.
		/// </summary>
		protected Context Context
		{
			get
			{
				return context;
			}
			set
			{
				// Assigning the same instance again does nothing, so a forced reload must call
				// OnContextChanged directly, as Save does.
				if (this.context == value)
				{
					return;
				}

				this.context = value;
				this.OnContextChanged();
			}
		}

		/// <summary>
		/// Gets the the RechnungslegungszweckDataelement.
		/// </summary>
		public ISingleValueEnumerationDataelement RechnungslegungszweckDataelement
		{
			get
			{
				// Reads data element 10010 from the project inventory once and caches it;
				// GetSectionDisplayText uses the same element id for its text conversion.
				return rechnungslegungszweckDataelement ??
					(rechnungslegungszweckDataelement =
					DataelementManager.GetProjectInventory("Torderel.Irw.ProjectInventory").GetDataelement<ISingleValueEnumerationDataelement>(DeConst10010Rechlegzweck.DeId));
			}
		}

		/// <summary>
		/// Gets the DataContainer.
		/// </summary>
		/// <value>
		/// Der Datencontainer mit den geladenen Listen.
		/// </value>
		public DataObjectSet DataContainer
		{
			// After OnContextChanged clears the field, the next access creates the new container
			// that receives the freshly loaded lists.
			get { return dataContainer ?? (dataContainer = new DataObjectSet()); }
		}

		/// <summary>
		/// Gets the <see cref="IAllgemeineMdtDatenList"/> of the current <see cref="Kernel.Context"/>.
		/// </summary>
		public IAllgemeineMdtDatenList AllgemeineMdtDatenList { get; private set; }

		/// <summary>
		/// Gets the <see cref="IBereichList"/> of the current <see cref="Kernel.Context"/>.
		/// </summary>
		public IBereichList BereichList { get; private set; }

		/// <summary>
		/// Gets the <see cref="IMdtDatenImBereichList"/> of the current <see cref="Kernel.Context"/>.
		/// </summary>
		public IMdtDatenImBereichList MdtDatenImBereichList { get; private set; }

		/// <summary>
		/// Gets the <see cref="MdtDatenNumZusList"/>.
		/// </summary>
		public IMdtDatenNumZusList MdtDatenNumZusList { get; private set; }

		/// <summary>
		/// Gets the date of the newest section.
		/// </summary>
		/// <value>The highest date.</value>
		public DateTime HighestDate
		{
			get
			{
				// The newest fiscal-year end is read once on first use; later reads return the
				// cached value.
				if (!highestDate.HasValue)
				{
					InitlializeHighestDate();
				}

				if (!highestDate.HasValue)
				{
					// Fallback used only when no value could be cached.
					return DateTime.MinValue;
				}

				return highestDate.Value;
			}
		}

		/// <summary>
		/// Gets the VerwaltIList.
		/// </summary>
		private IEnumerable<IVerwaltI> VerwaltIList
		{
			get
			{
				// Reading from 0 loads every fiscal year of the client once; GetVerwaltI filters
				// this cached list instead of querying again.
				return verwaltIList ?? (verwaltIList = GetVerwaltIList(0));
			}
		}

		/// <summary>
		/// Gibt an, ob Anlagendaten vorhanden sind.
		/// </summary>
		private bool ContainsAnlagData
		{
			get
			{
				if (!containsAnlagData.HasValue)
				{
					// Value unwraps the service result; the answer is computed once and kept.
					containsAnlagData = MdtDatenService.ContainsAnlagData(Context).Value;
				}

				return containsAnlagData.Value;
			}
		}

		/// <summary>
		/// Gibt an, ob das Wirtschaftsjahr Anlagendaten betrifft.
		/// </summary>
		private bool IsAnlagWJ
		{
			get
			{
				// When this is false, every BestandsdiensteBusiness check and update in
				// AddSection, ChangeSection and RemoveSection is skipped by short-circuit
				// evaluation, and only the master data is edited.
				return BusinessContext.IsAnlagWJ || this.ContainsAnlagData;
			}
		}

		/// <summary>
		/// Gibt die verwendeten Ressourcen frei.
		/// </summary>
		public void Dispose()
		{
			// Standard dispose pattern: release managed state, then tell the runtime that no
			// finalizer call is needed.
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Performs the acutal cleaning-up (dispose) by the caller.
		/// </summary>
		/// <param name="disposing">
		/// Indicator wether to dispose managed resources, too.
		/// </param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly")]
		protected virtual void Dispose(bool disposing)
		{
			// Nothing is released on the finalizer path; all cleanup concerns managed objects.
			if (!disposing)
			{
				return;
			}

			context = null;
			if (dataContainer != null)
			{
				// The container holds the loaded lists, so it is disposed before the list
				// properties are cleared.
				dataContainer.Dispose();
				dataContainer = null;
			}

			AllgemeineMdtDatenList = null;
			BereichList = null;
			MdtDatenImBereichList = null;

			this.bestandsdiensteBusiness = null;
			this.verwaltIList = null;
			this.rechnungslegungszweckDataelement = null;
			this.mandantenInformationService = null;
			this.fibuUebCheckService = null;
			this.dataelementManager = null;
			this.contextService = null;
			this.mdtDatenService = null;
			this.buchungsstapelService = null;
			this.businessContextService = null;
			this.dataAccessService = null;
		}

		/// <summary>
		/// Initialisiert diese Instanz.
		/// </summary>
		/// <param name="newContext">The context.</param>
		public void Initialize(Context newContext)
		{
			// Goes through the Context setter, which loads all lists; the other members expect
			// this call first, and passing the instance that is already set does not reload.
			this.Context = newContext;
		}

		/// <summary>
		/// Speichert die Daten.
		/// </summary>
		public void Save()
		{
			try
			{
				// Listeners are told before anything is written; AfterSaving is raised in the
				// finally block even when a write throws.
				this.NotifyBeforeSaving();

				// Writes the Allgemeine, Bereich and MdtDatenImBereich lists held in the
				// container, with business-object and MdtDatenImBereich data enabled by the
				// params.
				MdtDatenService.Write(this.Context, this.CreateMdtDatenServiceParams(), DataContainer);
				// MdtDatenNumZusList is not part of DataContainer, so it needs its own write; the
				// cleared RLZDefault values from RemoveSection are persisted here.
				DataAccessService.Write(Context, MdtDatenNumZusList);
				// Reloads and recompresses all lists from storage; any IBereich or list reference
				// taken before this call now points to the old data.
				OnContextChanged();

				// The File.Save action runs only if the action manager returns it; otherwise this
				// step is skipped.
				var action = ActionManager.GetAction("File.Save");
				if (action != null)
				{
					action.Execute();
				}
			}
			finally
			{
				this.NotifyAfterSaving();
			}
		}

		/// <summary>
		/// Gibt zurück ob ein Bereich geändert werden darf.
		/// Wenn die Rechnungslegungszweck nicht festglegt ist, bedeutet dies das kein Bereich mit dem
		/// Bereichstyp RLZ in der Liste ist.
		/// </summary>
		/// <param name="section">The section.</param>
		/// <returns>True wenn der Bereichtyp geändert werden darf.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "RLZ", Justification = "No implementation of interface")]
		public bool IsSectionChangeAllowed(IBereich section)
		{
			// A null section is never changeable.
			if (section == null)
			{
				return false;
			}

			// Allowed if the section itself has a purpose, or if no entry with the same BereichsID
			// has one. Example: an untyped ID-1 entry is changeable while all other ID-1 entries
			// are untyped, but not once another ID-1 entry has a purpose. An empty BereichList
			// makes the second test true.
			return section.Rechnungslegungszweck.HasValue || !BereichList.Where(s => s.BereichsID == section.BereichsID).Any(s => s.Rechnungslegungszweck.HasValue);
		}

		/// <summary>
		/// Simulate if the name of this section is changeable. For all other fields use IsSectionChangeAllowed().
		/// </summary>
		/// <param name="section">The section.</param>
		/// <returns>True if the name may be changed; otherwise, false.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "RLZ", Justification = "No implementation of interface")]
		public bool IsSectionNameChangeAllowed(IBereich section)
		{
			if (section == null)
			{
				return false;
			}

			// Only the two free-label types accept a name change; a section without purpose equals
			// neither and is refused.
			return section.Rechnungslegungszweck == AnlagenwirtschaftKleinUnternehmenSectionType || section.Rechnungslegungszweck == SonstigeRechnungslegungSectionType;
		}

		/// <summary>
		/// Gibt zurück ob der Bereich gelöscht werden darf.
		/// </summary>
		/// <param name="section">The section.</param>
		/// <returns>True wenn der Bereichtyp gelöscht werden darf.</returns>
		public bool IsSectionDeleteAllowed(IBereich section)
		{
			// The normal section (ID 1) and any lower id are never deletable.
			if (section == null || section.BereichsID <= NormalSectionId)
			{
				return false;
			}

			// Untyped sections are never deletable here.
			if (!section.Rechnungslegungszweck.HasValue)
			{
				return false;
			}

			// Every fiscal year in the section's range must keep another section. Per year, one
			// section or none refuses. Exactly two where one is of MdtNumSectionType refuses
			// unless the removed section is that MdtNum one. Three or more allow. If no fiscal
			// year lies in the range, All returns true.
			return GetVerwaltI(section.DatumVon, section.DatumBis).Select(item => this.GetSections(item).ToList()).All(sections =>
				{
					if (sections.Count <= 1)
					{
						return false;
					}

					if (sections.Count == 2)
					{
						if (ContainsSectionType(sections, MdtNumSectionType))
						{
							if (section.Rechnungslegungszweck.Value != MdtNumSectionType)
							{
								return false;
							}
						}
					}

					return true;
				});
		}

		/// <summary>
		/// Returns that it is allowed to add a new section.
		/// </summary>
		/// <returns>True if it is allowed to add a new section; otherwise, false.</returns>
		public bool IsAppendSectionAllowed()
		{
			// Counts distinct BereichsIDs, because one ID can have several period entries.
			// Example: IDs 1 to 5 give 5, which is below MaxSectionCount 6, so appending is
			// allowed; a sixth ID blocks it.
			var currentSections = BereichList
				.GroupBy(currentSection => currentSection.BereichsID);

			return currentSections.Count() < MaxSectionCount;
		}

		/// <summary>
		/// Gibt zurück ob ein Bereich der letzte aller Jahre ist.
		/// </summary>
		/// <param name="section">The section.</param>
		/// <returns>True wenn er der letzte aller Jahre ist, sonst false.</returns>
		public bool IsLastSectionOfAllYears(IBereich section)
		{
			if (section == null)
			{
				throw new ArgumentNullException("section");
			}

			// True when no fiscal year from the section start has more than one covering section;
			// with no such year the result is also true.
			return this.GetVerwaltI(section.DatumVon).All(item => this.GetSectionCount(item) <= 1);
		}

		/// <summary>
		/// Gets the current Bereich list for the given <see cref="IVerwaltI"/>.
		/// </summary>
		/// <remarks>
		/// Actual Bereiche are filtered.
		/// </remarks>
		/// <param name="verwaltI">The verwaltI.</param>
		/// <returns>The list.</returns>
		public IList<IBereich> GetCurrentBereichList(IVerwaltI verwaltI)
		{
			if (verwaltI == null)
			{
				throw new ArgumentNullException("verwaltI");
			}

			// An open fiscal year has no end to compare against, so it is rejected.
			if (!verwaltI.WjEnd.HasValue)
			{
				throw new InvalidOperationException("No wj end");
			}

			return GetCurrentBereichList(verwaltI.WjBeg, verwaltI.WjEnd.Value);
		}

		/// <summary>
		/// Gets the current Bereich list for the given period.
		/// </summary>
		/// <remarks>
		/// Actual Bereiche are filtered.
		/// </remarks>
		/// <param name="dateFrom">The wj beginning.</param>
		/// <param name="dateTo">The wj end.</param>
		/// <returns>The list.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Only for abstraction")]
		public IList<IBereich> GetCurrentBereichList(int dateFrom, int dateTo)
		{
			// Keeps only sections that cover the whole period: they start on or before dateFrom
			// and end on or after dateTo. A section that overlaps only part of the year is left
			// out, so a section ending mid-year does not count for that year.
			return BereichList.Where
				(
					// only section of matching wj
					bereich => bereich.DatumVon <= dateFrom && !(bereich.DatumBis < dateTo)
				).ToList();
		}

		/// <summary>
		/// Gets the display item list of wjs.
		/// </summary>
		/// <param name="section">The section.</param>
		/// <param name="operationMode">The operation mode.</param>
		/// <returns>The list of display items.</returns>
		public IList<WJDisplayItem> GetWjDisplayList(IBereich section, SectionOperationMode operationMode)
		{
			// Operation modes not handled by the switch return an empty list.
			var list = new List<WJDisplayItem>();
			int from;
			switch (operationMode)
			{
				case SectionOperationMode.Append:
					// Finds the earliest start among typed sections: those with the given
					// section's purpose if a section is passed, else all sections. The seed 0
					// means no start yet, so starts 300, 100, 200 give 300, then 100, then 100.
					// With no typed section the result stays 0 and every closed fiscal year is
					// offered.
					from = (section != null ? this.FindSection(section.Rechnungslegungszweck) : BereichList).Where(
						item => item.Rechnungslegungszweck.HasValue)
						.Aggregate(
								0,
								(current, item) => current > 0 ? Math.Min(current, item.DatumVon) : item.DatumVon);
					// Only years with a known end are offered; an open end would become 0 in the
					// display item.
					list.AddRange(GetVerwaltI(from).Where(verwaltI => verwaltI.WjEnd.HasValue).Select(
						verwaltI => new WJDisplayItem(verwaltI.WjBeg, verwaltI.WjEnd.GetValueOrDefault())));
					break;
				case SectionOperationMode.Change:
					// Lists all closed years from the section start on, but only if
					// IsSectionChangeAllowed agrees; otherwise the list stays empty.
					if (section != null && this.IsSectionChangeAllowed(section))
					{
						list.AddRange(from IVerwaltI verwaltI in this.GetVerwaltIList(section.DatumVon) where verwaltI.WjEnd.HasValue select new WJDisplayItem(verwaltI.WjBeg, verwaltI.WjEnd.GetValueOrDefault()));
					}

					break;
				case SectionOperationMode.Remove:
					if (section != null && this.IsSectionDeleteAllowed(section))
					{
						// Applies the per-year rule of IsSectionDeleteAllowed to covering
						// sections. A year is offered only if it has more than one section. With
						// exactly two, it is dropped when one is of MdtNumSectionType and the
						// removed section is typed with another purpose.
						list.AddRange(from IVerwaltI verwaltI in this.GetVerwaltIList(section.DatumVon, section.DatumBis) where verwaltI.WjEnd.HasValue select new { verwaltI, sections = this.GetCurrentBereichList(verwaltI) } into b where b.sections.Count > 1 && (b.sections.Count != 2 || !section.Rechnungslegungszweck.HasValue || section.Rechnungslegungszweck.Value == MdtNumSectionType || !ContainsSectionType(b.sections, MdtNumSectionType)) select new WJDisplayItem(b.verwaltI.WjBeg, b.verwaltI.WjEnd.GetValueOrDefault()));
					}

					break;
			}

			return list;
		}

		/// <summary>
		/// Fügt einen <see cref="Bereich"/> der Liste Bereiche hinzu.
		/// </summary>
		/// <remarks>
		/// Fügt auch gleich einen passenden <see cref="MdtDatenImBereich"/> hinzu.
		/// </remarks>
		/// <param name="sectionTypeId">Die neue SectionId.</param>
		/// <param name="fromDate">The from date.</param>
		/// <param name="sectionLabel">Beschriftung.</param>
		/// <param name="dataSourceSectionTypeId">Die ID der Datenquelle.</param>
		/// <param name="dataSourceSectionLabel">Die Beschriftung der Datenquelle.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Refactoring needed")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Only for abstraction")]
		public void AddSection(short sectionTypeId, int fromDate, string sectionLabel, Nullable<short> dataSourceSectionTypeId, string dataSourceSectionLabel)
		{
			// The trace scope records the type ids and start date; it is marked done only after
			// the whole add succeeded and receives the exception otherwise.
			using (TraceScope scope = new TraceScope(StammdatenOPCodes.SectionManager, "AddSection", sectionTypeId, dataSourceSectionTypeId.HasValue ? dataSourceSectionTypeId.Value : default(Int32), fromDate))
			{
				try
				{
					// Description and a consistent transaction number are set on the shared
					// Context for the writes that follow; the description is cleared in finally,
					// and the number is left as set.
					this.Context.TransactionDescription = "Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.AddSection";
					this.Context.TemporalDataVersion.TransactionNumber = DataAccessService.GetConsistentTransactionNumber(context);

					// All fiscal years starting on or after fromDate receive MdtDatenImBereich
					// records for the new section.
					IEnumerable<IVerwaltI> verwaltIEnumerable = this.GetVerwaltI(fromDate);
					// The first year with an id is passed to Bestandsdienste; 0 is used if none
					// has one.
					short wjId = this.GetWjId(verwaltIEnumerable);

					// Without asset data the check is skipped. With it, Bestandsdienste must
					// approve creating the section from the data source type, or from
					// IrwFibuSectionType when no source is given.
					if (!this.IsAnlagWJ || this.BestandsdiensteBusiness.CheckCreateBereich(dataSourceSectionTypeId.HasValue ? dataSourceSectionTypeId.Value : IrwFibuSectionType, sectionTypeId, wjId))
					{
						// Without a data source, the untyped section becomes the IrwFibu section,
						// and it is split first if it began earlier.
						var sectionIrw = dataSourceSectionTypeId.HasValue ? null : FindFirstSection(null);
						if (sectionIrw != null)
						{
							// When the untyped section started before fromDate, it is cut off the
							// day before, and a new ID-1 entry from fromDate to
							// InfiniteSectionDate takes the purpose; only the period from fromDate
							// on becomes IrwFibu and the earlier period stays untyped.
							if (sectionIrw.DatumVon < fromDate)
							{
								// Aktuellen IRW-Abschnitt auf Tag vor Beginn neuer Abschnitt begrenzen
								sectionIrw.DatumBis = DateTimeHelper.AddDaysToJJJJMMTT(fromDate, -1d);
								sectionIrw = new Bereich { DatumVon = fromDate, DatumBis = InfiniteSectionDate, BereichsID = NormalSectionId };
								this.BereichList.Add(sectionIrw);
							}

							sectionIrw.Rechnungslegungszweck = Convert.ToByte(IrwFibuSectionType);
							// Recomputes the festgelegt flag of every year after the purpose was
							// assigned.
							SetRechnungslegungszweckFestgelegt();
						}

						// Purposes are stored as bytes; Convert.ToByte throws OverflowException
						// for type ids above 255, and the catch below rejects changes and
						// rethrows.
						byte rlz = Convert.ToByte(sectionTypeId);
						var lastSectionOfType = this.FindLastSection(rlz);

						// No section of this type exists yet. A new one with a fresh BereichsID
						// runs from fromDate to InfiniteSectionDate and records its data source in
						// RLZQuelle.
						if (lastSectionOfType == null)
						{
							var section = new Bereich
							  {
								  DatumVon = fromDate,
								  DatumBis = InfiniteSectionDate,
								  BereichsID = GetBereichNewId(),
								  Rechnungslegungszweck = rlz,
								  RLZQuelle = new Nullable<Byte>((byte)(dataSourceSectionTypeId.HasValue ? dataSourceSectionTypeId.Value : IrwFibuSectionType))
							  };

							lastSectionOfType = section;

							// Only the two free-label types keep the label; for all others it is
							// cleared.
							if (rlz == AnlagenwirtschaftKleinUnternehmenSectionType || rlz == SonstigeRechnungslegungSectionType)
							{
								lastSectionOfType.BezBereichFrei = sectionLabel;
							}
							else
							{
								lastSectionOfType.BezBereichFrei = null;
							}

							// The section enters the list only after Bestandsdienste has created
							// its counterpart, or when there is no asset data.
							if (!this.IsAnlagWJ || this.BestandsdiensteBusiness.CreateBereich(dataSourceSectionTypeId.HasValue ? dataSourceSectionTypeId.Value : IrwFibuSectionType, sectionTypeId, wjId, sectionLabel))
							{
								this.BereichList.Add(lastSectionOfType);
								this.AddMdtDatenImBereich(lastSectionOfType.BereichsID, verwaltIEnumerable);

								// Counts are recomputed so that every year now covered by the
								// section reports it.
								SetSectionCount();
								this.Save();
							}
							else
							{
								// On refusal, pending container changes are rejected and the
								// section list is recompressed before the Bestandsdienste error
								// text is thrown as SectionException.
								DataContainer.RejectChanges();

								this.BereichList = CompressBereiche(this.BereichList);
								throw new SectionException(this.BestandsdiensteBusiness.GetErrortext());
							}
						}
						else
						{
							// A section of this type already exists. Its last entry is reopened to
							// InfiniteSectionDate and relabelled, and MdtDatenImBereich records
							// are added for the years from fromDate.
							if (!this.IsAnlagWJ || this.BestandsdiensteBusiness.CreateBereich(dataSourceSectionTypeId.HasValue ? dataSourceSectionTypeId.Value : IrwFibuSectionType, sectionTypeId, wjId, sectionLabel))
							{
								lastSectionOfType.DatumBis = InfiniteSectionDate;
								lastSectionOfType.BezBereichFrei = sectionLabel;
								this.AddMdtDatenImBereich(lastSectionOfType.BereichsID, verwaltIEnumerable);

								SetSectionCount();
								this.Save();
							}
							else
							{
								DataContainer.RejectChanges();

								this.BereichList = CompressBereiche(this.BereichList);
								throw new SectionException(this.BestandsdiensteBusiness.GetErrortext());
							}
						}
					}
					else
					{
						// Bestandsdienste refused the initial check; the container is reset and
						// its error text thrown.
						DataContainer.RejectChanges();

						this.BereichList = CompressBereiche(this.BereichList);
						throw new SectionException(this.BestandsdiensteBusiness.GetErrortext());
					}

					scope.Done();
				}
				catch (Exception exception)
				{
					// Any failure, including the SectionExceptions above, rejects pending
					// container changes again before the exception is traced and rethrown
					// unchanged.
					DataContainer.RejectChanges();

					scope.Error(exception);
					throw;
				}
				finally
				{
					this.Context.TransactionDescription = null;
				}
			}
		}

		/// <summary>
		/// Changes the section duration.
		/// </summary>
		/// <param name="section">The section.</param>
		/// <param name="newEnd">New end.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Only for abstraction")]
		public void ChangeSectionDuration(IBereich section, int newEnd)
		{
			// Null is rejected before a transaction is opened.
			if (section == null)
			{
				throw new ArgumentNullException("section");
			}

			using (TraceScope scope = new TraceScope(StammdatenOPCodes.SectionManager, "ChangeSectionDuration", newEnd))
			{
				try
				{
					this.Context.TransactionDescription = "Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.ChangeSectionDuration";
					this.Context.TemporalDataVersion.TransactionNumber = DataAccessService.GetConsistentTransactionNumber(context);
					// Selects fiscal years that start on or after the current section end and
					// either end no later than newEnd or contain it.
					IEnumerable<IVerwaltI> verwaltIEnumerable = this.GetVerwaltI(section.DatumBis, newEnd);
					var list = new List<IVerwaltI>(verwaltIEnumerable);

					// If no fiscal year falls in that range, nothing is changed or saved.
					if (list.Count > 0)
					{
						// Bestandsdienste must both accept and carry out the extension for the
						// last year in the range, and either refusal throws with its error text;
						// unlike the other edits, this runs without an IsAnlagWJ test.
						if (!this.BestandsdiensteBusiness.CheckJUEBereich(
							(short)section.Rechnungslegungszweck.GetValueOrDefault(), list[list.Count - 1].WjId.GetValueOrDefault())
							|| !this.BestandsdiensteBusiness.JUEBereich(
								(short)section.Rechnungslegungszweck.GetValueOrDefault(),
								list[list.Count - 1].WjId.GetValueOrDefault()))
						{
							throw new SectionException(this.BestandsdiensteBusiness.GetErrortext());
						}

						// Must run before the end date changes, because AppendMdtDatenImBereich
						// finds the record to copy by the last section's current DatumBis.
						this.AppendMdtDatenImBereich(section.Rechnungslegungszweck.GetValueOrDefault(), list);

						var tmp = FindLastSection(section.Rechnungslegungszweck);

						// Reaching the newest fiscal-year end makes the section open-ended with
						// InfiniteSectionDate; any other end is stored as given.
						tmp.DatumBis = (DateTimeHelper.ConvertJJJJMMTTToDateTime(newEnd) == HighestDate ? InfiniteSectionDate : newEnd);

						SetRechnungslegungszweckFestgelegt();
						SetSectionCount();

						this.Save();
					}

					scope.Done();
				}
				catch (Exception exception)
				{
					// Rejects pending changes; if Save already ran, this acts on the reloaded
					// container.
					DataContainer.RejectChanges();
					
					scope.Error(exception);
					throw;
				}
				finally
				{
					this.Context.TransactionDescription = null;
				}
			}
		}

		/// <summary>
		/// Ändert den Bereich.
		/// </summary>
		/// <param name="sourceSectionTypeId">Source section type id.</param>
		/// <param name="newSectionTypeId">The new Section Type Id.</param>
		/// <param name="newSectionLabel">The new Section Label.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "RLZ", Justification = "No implementation of interface")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public void ChangeSection(Nullable<short> sourceSectionTypeId, Nullable<short> newSectionTypeId, string newSectionLabel)
		{
			using (TraceScope scope = new TraceScope(StammdatenOPCodes.SectionManager, "ChangeSection", sourceSectionTypeId.HasValue ? sourceSectionTypeId.Value : default(Int16), newSectionTypeId.HasValue ? newSectionTypeId.Value : default(Int16)))
			{
				try
				{
					this.Context.TransactionDescription = "Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.ChangeSection";
					this.Context.TemporalDataVersion.TransactionNumber = DataAccessService.GetConsistentTransactionNumber(context);

					// Switching to or from the untyped state (null) is allowed only with
					// IrwFibuSectionType on the other side. Example: 50 to null or null to 50
					// passes; 12 to null or null to 12 throws.
					if (!(newSectionTypeId.HasValue || sourceSectionTypeId == IrwFibuSectionType) || !(sourceSectionTypeId.HasValue || newSectionTypeId == IrwFibuSectionType))
						{
							throw new SectionException("Change not allowed");
						}

					// With asset data, Bestandsdienste must approve the change first; changes from
					// the untyped state and from IrwFibu to untyped skip this check.
					if ((sourceSectionTypeId.HasValue && (sourceSectionTypeId.Value != IrwFibuSectionType || newSectionTypeId.HasValue) && this.IsAnlagWJ && !this.BestandsdiensteBusiness.CheckChangeBereich(sourceSectionTypeId.Value, newSectionTypeId.HasValue ? newSectionTypeId.Value : IrwFibuSectionType)))
					{
						throw new SectionException(this.BestandsdiensteBusiness.GetErrortext());
					}

					// The source section is found by its purpose; a null source finds the first
					// untyped section.
					var section = FindFirstSection(sourceSectionTypeId.HasValue ? Convert.ToByte(sourceSectionTypeId.Value) : default(Byte?));
					if (section != null)
					{
						// All period entries sharing that BereichsID are changed together.
						var sections = FindSectionByID(section.BereichsID).ToList();

						// If any entry is still untyped, the user must confirm message 90237. Any
						// answer but Yes returns without saving, and the trace scope is not marked
						// done.
						if (sections.Any(s => s.Rechnungslegungszweck == null) && MessageManager.Show<MessageResult>("90237", GetSectionDisplayText(sourceSectionTypeId)) != MessageResult.Yes)
						{
							return;
						}

						// Bestandsdienste is asked to carry out the change only when asset data
						// exists and the change is not from IrwFibu to untyped.
						if ((sourceSectionTypeId == IrwFibuSectionType && !newSectionTypeId.HasValue) || !this.IsAnlagWJ || this.BestandsdiensteBusiness.ChangeBereich(sourceSectionTypeId.HasValue ? sourceSectionTypeId.Value : IrwFibuSectionType, newSectionTypeId.HasValue ? newSectionTypeId.Value : IrwFibuSectionType, newSectionLabel))
						{
							foreach (var sectionX in sections)
							{
								// Each entry gets the new purpose; a label is kept only for the
								// two free-label types.
								sectionX.Rechnungslegungszweck = newSectionTypeId.HasValue ? Convert.ToByte(newSectionTypeId.Value) : default(Byte?);

								if (newSectionTypeId.HasValue && (newSectionTypeId.Value == AnlagenwirtschaftKleinUnternehmenSectionType || newSectionTypeId.Value == SonstigeRechnungslegungSectionType))
								{
									sectionX.BezBereichFrei = newSectionLabel;
								}
								else
								{
									sectionX.BezBereichFrei = null;
								}
							}

							// Becoming untyped resets the festgelegt flag of every year from the
							// section start.
							if (!newSectionTypeId.HasValue)
							{
								foreach (
									var allgemeineMdtDaten in
										AllgemeineMdtDatenList.Where(item => item.DatumVon >= section.DatumVon))
								{
									allgemeineMdtDaten.Rechnungslegungszweck_festgelegt = RechnungslegungszweckNotSpecified;
								}
							}

							// Compresses in place; the returned list is the same instance, so the
							// result is not needed.
							CompressBereiche(BereichList);

							// Recomputes the flags of all years from the resulting sections.
							SetRechnungslegungszweckFestgelegt();

							this.Save();
						}
						else
						{
							// If Bestandsdienste refused while converting the untyped state, all
							// untyped sections are still set to IrwFibuSectionType with an empty
							// label and saved; any other refusal throws.
							if (!sourceSectionTypeId.HasValue)
							{
								foreach (var bereich in FindSection(null))
								{
									bereich.Rechnungslegungszweck = (byte)IrwFibuSectionType;
									bereich.BezBereichFrei = String.Empty;
								}

								SetRechnungslegungszweckFestgelegt();
								this.Save();
							}
							else
							{
								throw new SectionException(this.BestandsdiensteBusiness.GetErrortext());
							}
						}
					}
					else
					{
						// No section has the source purpose.
						throw new SectionException("Section not found");
					}

					scope.Done();
				}
				catch (Exception exception)
				{
					// Failures here are only traced and rethrown; the container is not reset in
					// this method.
					scope.Error(exception);
					throw;
				}
				finally
				{
					this.Context.TransactionDescription = null;
				}
			}
		}

		/// <summary>
		/// Löscht den Bereich.
		/// </summary>
		/// <param name="sectionTypeId">The section type id.</param>
		/// <param name="fromDate">The from date.</param>
		/// <exception cref="Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SectionDataExistsException">
		/// If data for one or more sections exists this exception will be thrown.
		///   </exception>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Only for abstraction")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1820:TestForEmptyStringsUsingStringLength", Justification = "MaintenancePurpose")]
		public void RemoveSection(short sectionTypeId, int fromDate)
		{
			using (TraceScope scope = new TraceScope(StammdatenOPCodes.SectionManager, "RemoveSection", sectionTypeId, fromDate))
			{
				try
				{
					this.Context.TransactionDescription = "Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.DeleteSection";
					this.Context.TemporalDataVersion.TransactionNumber = DataAccessService.GetConsistentTransactionNumber(context);

					// True when fromDate equals the earliest start of this type, so the whole
					// section goes; Bestandsdienste then gets the overloads without fiscal-year
					// id.
					var isFromDateSectionStart = (this.GetStartDateForSection((byte)sectionTypeId) == fromDate);
					var verwaltIEnumerable = this.GetVerwaltI(fromDate);
					var wjId = this.GetWjId(verwaltIEnumerable);

					// Without asset data removal proceeds. Otherwise Bestandsdienste must approve
					// either the full removal from the section start or the removal from the given
					// fiscal year.
					if (!this.IsAnlagWJ || (isFromDateSectionStart && this.BestandsdiensteBusiness.CheckDeleteBereich(sectionTypeId)) || this.BestandsdiensteBusiness.CheckDeleteBereich(sectionTypeId, wjId))
					{
						// Collects, per purpose id, the starts of fiscal years that still have
						// posting batches; if any are found, removal is refused with all hits at
						// once.
						var dict = new Dictionary<short, IList<int>>();
						var lastSectionOfType = this.FindLastSection(Convert.ToByte(sectionTypeId));

						if (lastSectionOfType != null)
						{
							// Checks only years ending no later than the last section of this
							// type; a year with an open end fails the comparison and is therefore
							// included.
							foreach (var verwaltI in verwaltIEnumerable.Where(item => !(item.WjEnd > lastSectionOfType.DatumBis)))
							{
								var sections = this.GetCurrentBereichList(verwaltI);

								// With more than two covering sections, only the removed section's
								// batches are checked. With two or fewer, every covering section
								// must be typed, and each one's batches are checked.
								if (sections.Count > 2)
								{
									if (this.ExistsDataForSection(lastSectionOfType.BereichsID, verwaltI.WjBeg, verwaltI.WjEnd.GetValueOrDefault()))
									{
										// The same year start is recorded only once per purpose.
										if (dict.ContainsKey(sectionTypeId))
										{
											if (!dict[sectionTypeId].Contains(verwaltI.WjBeg))
											{
												dict[sectionTypeId].Add(verwaltI.WjBeg);
											}
										}
										else
										{
											dict.Add(
												sectionTypeId,
												new List<int> { verwaltI.WjBeg });
										}
									}
								}
								else
								{
									foreach (var section in sections)
									{
										// An untyped section in such a year stops the removal at
										// once.
										if (section.Rechnungslegungszweck == null)
										{
											throw new SectionException("Unable to remove section");
										}

										if (this.ExistsDataForSection(section.BereichsID, verwaltI.WjBeg, verwaltI.WjEnd.GetValueOrDefault()))
										{
											if (dict.ContainsKey((short)section.Rechnungslegungszweck))
											{
												if (!dict[(short)section.Rechnungslegungszweck].Contains(verwaltI.WjBeg))
												{
													dict[(short)section.Rechnungslegungszweck].Add(verwaltI.WjBeg);
												}
											}
											else
											{
												dict.Add(
													(short)section.Rechnungslegungszweck,
													new List<int> { verwaltI.WjBeg });
											}
										}
									}
								}
							}
						}
						else
						{
							// No section of this type exists.
							DataContainer.RejectChanges();
							throw new SectionException("Section not found");
						}

						if (dict.Count > 0)
						{
							// Reports every purpose and fiscal-year start that still has posting
							// batches; nothing has been written yet.
							throw new SectionDataExistsException(dict);
						}

						// Repeats the approval logic above, now asking Bestandsdienste to carry
						// out the deletion.
						if (!this.IsAnlagWJ || (isFromDateSectionStart && this.BestandsdiensteBusiness.DeleteBereich(sectionTypeId)) || this.BestandsdiensteBusiness.DeleteBereich(sectionTypeId, wjId))
						{
							List<IBereich> removeSectionList = new List<IBereich>();

							// Sections of this type starting on or after fromDate are collected
							// for deletion, and one that straddles fromDate is cut to end the day
							// before. The deletes run after this loop has finished.
							foreach (var bereich in BereichList.Where(item => item.Rechnungslegungszweck.HasValue && item.Rechnungslegungszweck.Value == sectionTypeId))
							{
								if (bereich.DatumVon >= fromDate)
								{
									removeSectionList.Add(bereich);
								}
								else if (bereich.DatumVon < fromDate && bereich.DatumBis >= fromDate)
								{
									bereich.DatumBis = DateTimeHelper.AddDaysToJJJJMMTT(fromDate, -1d);
								}
							}

							// lastSectionOfType was found before these edits; its BereichsID is
							// used for the FibuUebCheck deletes over the years and the
							// MdtDatenImBereich deletes from fromDate.
							this.DeleteFibuUebCheckData(lastSectionOfType, verwaltIEnumerable);
							this.RemoveMdtDatenImBereich(lastSectionOfType.BereichsID, fromDate);

							foreach (var bereich in removeSectionList)
							{
								((DataObject)bereich).Delete();
							}

							// Number-range entries that used this purpose as default lose it; Save
							// writes this list on its own.
							var query = MdtDatenNumZusList.Where(item => item.RLZDefault == (byte)sectionTypeId).ToList();
							if (query.Count > 0)
							{
								query.ForEach(item => item.RLZDefault = null);
							}

							// Section counts are refreshed for all years before saving.
							this.SetSectionCount();
							this.Save();
						}
						else
						{
							DataContainer.RejectChanges();

							throw new SectionException(BestandsdiensteBusiness.GetErrortext());
						}
					}
					else
					{
						DataContainer.RejectChanges();

						throw new SectionException(BestandsdiensteBusiness.GetErrortext());
					}

					scope.Done();
				}
				catch (Exception exception)
				{
					scope.Error(exception);
					throw;
				}
				finally
				{
					this.Context.TransactionDescription = null;
				}
			}
		}

		/// <summary>
		/// Gets the display text for the given id.
		/// </summary>
		/// <param name="sectionTypeId">The section type id.</param>
		/// <returns>The diaplay text.</returns>
		private string GetSectionDisplayText(Nullable<short> sectionTypeId)
		{
			// A type id is turned into display text by the value converter of data element 10010
			// in the current culture; a null id, meaning untyped, uses the resource text.
			if (sectionTypeId.HasValue)
			{
				var context = new DataelementValueTypeDescriptorContext(new DataelementAttribute(DeConst10010Rechlegzweck.DeId, "Torderel.Irw.ProjectInventory"), typeof(Nullable<Int16>), DataelementManager);
				return new DataelementValueTypeConverter().ConvertTo(context, System.Globalization.CultureInfo.CurrentCulture, sectionTypeId, typeof(String)) as string;
			}

			return ResourceDataManager.Get<String>("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.BereichNotSpecified_Text", "Irw.ApplicationComponents.Sdd.ResourceData");
		}

		/// <summary>
		/// Sets the name of the section.
		/// </summary>
		/// <param name="sectionTypeId">The section type id.</param>
		/// <param name="sectionName">Name of the section.</param>
		public void SetSectionName(byte sectionTypeId, string sectionName)
		{
			// Every entry of this type gets the name and is passed to Bestandsdienste with the
			// same source and target type. A refusal throws with its error text when asset data
			// exists. Save runs even when no section matches.
			foreach (var section in FindSection(sectionTypeId))
			{
				section.BezBereichFrei = sectionName;
				if (!this.BestandsdiensteBusiness.ChangeBereich((short)section.Rechnungslegungszweck.GetValueOrDefault(), (short)section.Rechnungslegungszweck.GetValueOrDefault(), sectionName) && this.IsAnlagWJ)
				{
					DataContainer.RejectChanges();
					throw new SectionException(this.BestandsdiensteBusiness.GetErrortext());
				}
			}

			this.Save();
		}

		/// <summary>
		/// Gibt den frühesten Startzeitpunkt der übergebenen Art von Abschnitt zurück.
		/// </summary>
		/// <param name="sectionTypeId">RLZ ID. </param>
		/// <returns>JJJJMMTT.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "RLZ", Justification = "No implementation of interface")]
		public int GetStartDateForSection(Nullable<byte> sectionTypeId)
		{
			// A null id finds untyped sections; returns -1 when none match, otherwise the smallest
			// DatumVon.
			var bereiche = BereichList.Where(section => section.Rechnungslegungszweck == sectionTypeId).ToList();
			if (!bereiche.Any())
			{
				return -1;
			}

			return bereiche.Min(section => section.DatumVon);
		}

		/// <summary>
		/// Returns Highest WJ End.
		/// </summary>
		/// <returns>The highest wj end as JJJJMMTT or 0.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Only for abstraction")]
		public int GetHighestWJEnd()
		{
			// Reads the fiscal-year list fresh rather than from the cached VerwaltIList.
			IVerwaltIList verwaltIList = this.ContextService.ReadBmjList(Context, Context.Consult, Context.Client, null);

			IVerwaltI tmp = null;
			// The filter reads tmp lazily, so each yielded year must end later than the last one
			// kept, and the loop ends on the latest end. Example: ends 300, 200, 400 keep 300,
			// skip 200 and keep 400.
			foreach (var item in verwaltIList.Where(verwaltI => verwaltI.WjEnd.HasValue && (tmp == null || verwaltI.WjEnd > tmp.WjEnd)))
			{
				tmp = item;
			}

			// 0 when no year has an end.
			return tmp == null ? 0 : tmp.WjEnd.GetValueOrDefault();
		}

		/// <summary>
		/// Gets the wj id.
		/// </summary>
		/// <param name="list">List.</param>
		/// <returns>WJ ID.</returns>
		public short GetWjId(IEnumerable<IVerwaltI> list)
		{
			// First id in list order; 0 when the list is empty or no year has an id.
			return list.Where(verwaltI => verwaltI.WjId.HasValue).Select(verwaltI => verwaltI.WjId.GetValueOrDefault()).FirstOrDefault();
		}

		/// <summary>
		/// Generates <see cref="IVerwaltIList"/> based on the current <see cref="Kernel.Context"/>.
		/// </summary>
		/// <param name="from">From.</param>
		/// <returns>The <see cref="IVerwaltIList"/>.</returns>
		public IVerwaltIList GetVerwaltIList(int from)
		{
			// Reads the client's fiscal years from 'from' on, with OnlyFibu switched off.
			ContextServiceBmjReadParams parameters = new ContextServiceBmjReadParams
			{
				Bnr = Context.Consult,
				Mnr = Context.Client,
				SddId = Context.SddId,
				OnlyFibu = false,
				WjVon = from
			};

			return ContextService.ReadBmjList(Context.DatabaseInfo, parameters);
		}

		/// <summary>
		/// Generates <see cref="IVerwaltIList"/> based on the current <see cref="Kernel.Context"/>.
		/// </summary>
		/// <param name="from">From.</param>
		/// <param name="to">To.</param>
		/// <returns>The <see cref="IVerwaltIList"/>.</returns>
		public IVerwaltIList GetVerwaltIList(int from, int to)
		{
			// Same read as the single-bound overload, also bounded by WjBis.
			ContextServiceBmjReadParams parameters = new ContextServiceBmjReadParams
			{
				Bnr = Context.Consult,
				Mnr = Context.Client,
				SddId = Context.SddId,
				OnlyFibu = false,
				WjVon = from,
				WjBis = to
			};

			return this.ContextService.ReadBmjList(this.Context.DatabaseInfo, parameters);
		}

		/// <summary>
		/// Generates <see cref="IEnumerable&lt;IVerwaltI&gt;"/> based on the current <see cref="Kernel.Context"/>.
		/// </summary>
		/// <param name="from">From.</param>
		/// <returns>The <see cref="IEnumerable&lt;IVerwaltI&gt;"/>.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Only for abstraction")]
		public IEnumerable<IVerwaltI> GetVerwaltI(int from)
		{
			// No upper bound, so every closed year starting on or after 'from' is returned.
			return GetVerwaltI(from, null);
		}

		/// <summary>
		/// Generates <see cref="IEnumerable&lt;IVerwaltI&gt;"/> based on the current <see cref="Kernel.Context"/>.
		/// </summary>
		/// <param name="from">From.</param>
		/// <param name="to">To.</param>
		/// <returns>The <see cref="IEnumerable&lt;IVerwaltI&gt;"/>.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Only for abstraction")]
		public IEnumerable<IVerwaltI> GetVerwaltI(int from, Nullable<int> to)
		{
			// Filters the cached full list lazily; nothing is read from storage here.
			IEnumerable<IVerwaltI> verwaltIList = VerwaltIList;
			foreach (var item in verwaltIList.Where(item => item.WjBeg >= from))
			{
				// A year qualifies if it has an end and either no bound is given or the bound lies
				// inside it, after WjBeg and not after WjEnd; years with an open end never
				// qualify.
				if (item.WjEnd.HasValue && ((to.HasValue && to.Value <= item.WjEnd.Value && to.Value > item.WjBeg) || !to.HasValue))
				{
					yield return item;
					continue;
				}

				// A year ending on or before the bound also qualifies. Example with to = 250: year
				// 100..200 passes here, year 200..300 passed above, and year 260..400 fails both.
				if (to.HasValue && item.WjEnd.HasValue && item.WjEnd.Value <= to.Value)
				{
					yield return item;
					continue;
				}
			}
		}

		/// <summary>
		/// Gets the sections.
		/// </summary>
		/// <param name="verwaltI">The verwaltI.</param>
		/// <returns>The sections of the wj.</returns>
		public IEnumerable<IBereich> GetSections(IVerwaltI verwaltI)
		{
			if (verwaltI == null)
			{
				throw new ArgumentNullException("verwaltI");
			}

			// An open year end becomes 0, which then matches only sections starting at or before
			// 0.
			return GetSections(verwaltI.WjBeg, verwaltI.WjEnd.GetValueOrDefault());
		}

		/// <summary>
		/// Gets the sections.
		/// </summary>
		/// <param name="from">From.</param>
		/// <param name="to">To.</param>
		/// <returns>The sections of the period.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Only for abstraction")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow", MessageId = "from-1", Justification = "Targeted fix")]
		public IEnumerable<IBereich> GetSections(int from, Nullable<int> to)
		{
			// Overlap test, unlike the covering test of GetCurrentBereichList: a section counts if
			// it ends on or after 'from' and, when 'to' is given, starts on or before it.
			return BereichList.Where(item => item.DatumBis >= from && (!to.HasValue || item.DatumVon <= to.Value));
		}

		/// <summary>
		/// Sucht einen Bereich sofern dieser vorhanden ist.
		/// </summary>
		/// <param name="sectionTypeId">The section type id.</param>
		/// <returns>Returns the first section with section type id.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "RLZ", Justification = "No implementation of interface")]
		public IBereich FindFirstSection(Nullable<byte> sectionTypeId)
		{
			// Returns the first match in list order, or null when no section has this purpose; a
			// null id matches untyped sections.
			var enumerator = FindSection(sectionTypeId).GetEnumerator();
			if (!enumerator.MoveNext())
			{
				return null;
			}

			return enumerator.Current;
		}

		/// <summary>
		/// Sucht einen Bereich sofern dieser vorhanden ist.
		/// </summary>
		/// <param name="sectionTypeId">The section type id.</param>
		/// <returns>Returns the section with section type id and the latest end.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "RLZ", Justification = "No implementation of interface")]
		public IBereich FindLastSection(Nullable<byte> sectionTypeId)
		{
			var count = BereichList.Count;
			IBereich tmp = null;

			for (int i = 0; i < count; i++)
			{
				var item = BereichList[i];
				// Keeps the matching entry with the latest DatumBis; on equal ends the earlier
				// entry in the list wins because of the >= test.
				if (item.Rechnungslegungszweck != sectionTypeId || (tmp != null && tmp.DatumBis >= item.DatumBis)) 
				{
					continue;
				}

				tmp = item;
			}

			return tmp; 
		}

		/// <summary>
		/// Sucht alle Bereich sofern vorhanden.
		/// </summary>
		/// <param name="sectionTypeId">The section type id.</param>
		/// <returns>System.Collections.Generic.IEnumerable&lt;IBereich&gt;.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "RLZ", Justification = "No implementation of interface")]
		public IEnumerable<IBereich> FindSection(Nullable<byte> sectionTypeId)
		{
			// Lifted equality makes a null id match entries without purpose.
			return BereichList.Where(section => section.Rechnungslegungszweck == sectionTypeId);
		}

		/// <summary>
		/// Sucht Bereich via sectionId.
		/// </summary>
		/// <param name="sectionID">Bereich Id To find.</param>
		/// <returns>The section.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Only for abstraction")]
		private IEnumerable<IBereich> FindSectionByID(short sectionID)
		{
			return BereichList.Where(section => section.BereichsID == sectionID);
		}

		/// <summary>
		/// Pruefen, ob eine Liste von Bereichen einen bestimmten Typ enthält.
		/// </summary>
		/// <param name="sections">Liste von zu pruefenden Bereichen.</param>
		/// <param name="sectionType">Zu pruefender Typ.</param>
		/// <returns><c>true</c> wenn einer der Bereiche den pruefenden Typ besitzt, ansonsten <c>false</c>.</returns>
		private static bool ContainsSectionType(IEnumerable<IBereich> sections, short sectionType)
		{
			return sections.Any(item => item.Rechnungslegungszweck.HasValue && item.Rechnungslegungszweck.Value == sectionType);
		}

		/// <summary>
		/// Initializes the highest date.
		/// </summary>
		private void InitlializeHighestDate()
		{
			// Reads one fiscal-year record for the client with null year arguments; its end, or 0
			// if open, is converted and cached.
			var verwaltI = ContextService.ReadBmj(this.Context.DatabaseInfo, null, null, this.Context.Consult, this.Context.Client, null);
			this.highestDate = DateTimeHelper.ConvertJJJJMMTTToDateTime(verwaltI.WjEnd.GetValueOrDefault());
		}

		/// <summary>
		/// Gets the sections which reach into the newest year.
		/// </summary>
		/// <returns>The sections of the highest year.</returns>
		public IEnumerable<IBereich> GetSectionsOfHighestYear()
		{
			// Sections whose end is on or after the newest year end, including open-ended ones at
			// InfiniteSectionDate.
			return BereichList.Where((bereich) => DateTimeHelper.ConvertJJJJMMTTToDateTime(bereich.DatumBis) >= HighestDate);
		}

		/// <summary>
		/// Prüft ob es für einen Bereich Stapel gibt.
		/// </summary>
		/// <param name="sectionId">The section Id.</param>
		/// <param name="dateFrom">Date Begin as JJJJMMTT.</param>
		/// <param name="dateTo">Date End As JJJJMMTT.</param>
		/// <returns>True, wenn es Buchungsstapel gibt, sonst false.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Only for abstraction")]
		public bool ExistsDataForSection(short sectionId, int dateFrom, int dateTo)
		{
			// Any stops at the first batch found, so later fiscal years are not queried once there
			// is a hit.
			return GetBuchungsstapelForSectionToCopy(sectionId, dateFrom, dateTo).Any();
		}

		/// <summary>
		/// Gets the buchungsstapel for the given section id.
		/// </summary>
		/// <param name="sectionId">The section id.</param>
		/// <param name="dateFrom">The date from.</param>
		/// <param name="dateTo">The date to.</param>
		/// <returns>The list of <see cref="IStapel"/>.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Only for abstraction")]
		public IEnumerable<IStapel> GetBuchungsstapelForSectionToCopy(short sectionId, int dateFrom, int dateTo)
		{
			// Batches are filtered by section number only.
			var parameter = new BuchungsstapelReadParams
			{
				Bereichsnummer = sectionId,
				BereichsnummerOnly = true
			};

			// A bound of 0 or less leaves the matching date filter unset.
			if (dateFrom > 0)
			{
				parameter.DatumVon = DateTimeHelper.ConvertJJJJMMTTToDateTime(dateFrom);
			}

			if (dateTo > 0)
			{
				parameter.DatumBis = DateTimeHelper.ConvertJJJJMMTTToDateTime(dateTo);
			}

			// want to read data of the whole year
			Context context = (Context)this.Context.Clone();
			// Each year in range is queried with a cloned context set to that year's bounds, so
			// the instance Context is not altered.
			foreach (var verwaltI in this.GetVerwaltI(dateFrom, dateTo).Where(verwaltI => verwaltI.WjEnd.HasValue))
			{
				context.WjBegin = verwaltI.WjBeg;
				context.WjEnd = verwaltI.WjEnd.GetValueOrDefault();
				IStapelList stapelList = BuchungsstapelService.GetStapelList(context, parameter).Value;
				// Batches with section number 0 are skipped.
				foreach (var stapel in stapelList.Where(item => item.Bereichsnummer != 0))
				{
					yield return stapel;
				}
			}
		}

		/// <summary>
		/// Gibt die Anzahl der aktuellen Abschnittsdefinitionen zurück.
		/// </summary>
		/// <param name="verwaltI">Die relevante verwaltI</param>
		/// <returns>Anzahl der Abschnittsdefinitionen</returns>
		public int GetSectionCount(IVerwaltI verwaltI)
		{
			// Counts covering sections only; throws for a year without end.
			return this.GetCurrentBereichList(verwaltI).Count;
		}

		/// <summary>
		/// Löscht unnötige Fibu-Überwachungsdaten.
		/// </summary>
		/// <param name="section">Abschnitt</param>
		/// <param name="verwaltIEnumerable">IVerwaltI Enumerable</param>
		private void DeleteFibuUebCheckData(IBereich section, IEnumerable<IVerwaltI> verwaltIEnumerable)
		{
			// Works on a clone so that the section id and year start do not reach the shared
			// Context; a clone of another type ends the method without deleting.
			var context = this.Context.Clone() as Context;
			if (context == null)
			{
				return;
			}

			context.BereichsId = section.BereichsID;
			FibuUebCheckParams fibuUebCheckParams = new FibuUebCheckParams();
			// FiscalYearMonth -1 is passed on every delete; for each year the data is deleted with
			// EvaluationType 0 and then 1.
			fibuUebCheckParams.FiscalYearMonth = -1;
			foreach (var verwaltI in verwaltIEnumerable)
			{
				context.WjBegin = verwaltI.WjBeg;
				fibuUebCheckParams.EvaluationType = 0;
				this.FibuUebCheckService.Delete(context, fibuUebCheckParams);
				fibuUebCheckParams.EvaluationType = 1;
				this.FibuUebCheckService.Delete(context, fibuUebCheckParams);
			}
		}

		/// <summary>
		/// Gets the first <see cref="IMdtDatenImBereich"/> for the given section id and wj end.
		/// </summary>
		/// <param name="wjEnd">The wj end.</param>
		/// <param name="sectionId">The section id.</param>
		/// <returns>The <see cref="IMdtDatenImBereich"/> if found; otherwise null.</returns>
		private IMdtDatenImBereich FindMdtDatenImBereichByWjEnd(int wjEnd, short sectionId)
		{
			// Matches the exact end date and section id; the first entry in list order wins.
			return MdtDatenImBereichList.FirstOrDefault(item => item.DatumBis == wjEnd && item.BereichsID == sectionId);
		}

		/// <summary>
		/// Erzeugt einen Eintrag für <see cref="MdtDatenImBereich"/>.
		/// </summary>
		/// <param name="sectionId">Die neue SectionId.</param>
		/// <remarks>
		/// Die Daten des normalen Bereichs werden kopiert, sofern vorhanden.
		/// </remarks>
		/// <param name="list">Liste, für die die MdtDatenImBereich erzeugt werden.</param>
		private void AddMdtDatenImBereich(short sectionId, IEnumerable<IVerwaltI> list)
		{
			// Null entries in the year list are skipped.
			foreach (var verwaltI in list.Where(o => o != null))
			{
				// Copies the normal section's record that starts in the same year if there is one,
				// else starts from a blank record with Abschlussart '1'. Either way the section id
				// and dates are overwritten and BeschreibenderTextBilanz is cleared.
				var fromIRW = MdtDatenImBereichList.Where(item => item.DatumVon == verwaltI.WjBeg).FirstOrDefault(item => item.BereichsID == NormalSectionId);
				var newItem = fromIRW != null ? fromIRW.Copy() : new MdtDatenImBereich { MonatAbschluss = default(Int16?), Abschlussart = '1', SSFP = null };
				newItem.BereichsID = sectionId;
				newItem.BeschreibenderTextBilanz = string.Empty;
				newItem.DatumVon = verwaltI.WjBeg;
				newItem.DatumBis = verwaltI.WjEnd.GetValueOrDefault();
				MdtDatenImBereichList.Add(newItem);
			}
		}

		/// <summary>
		/// Erzeugt die Daten für <see cref="Bereich"/> von einem älteren Bereich.
		/// </summary>
		/// <param name="sectionId">The section id.</param>
		/// <param name="list">The list.</param>
		private void AppendMdtDatenImBereich(byte sectionId, IEnumerable<IVerwaltI> list)
		{
			// The template is the record of this type's last section whose year ends exactly at
			// that section's DatumBis; if either is missing, nothing is added.
			var lastSection = FindLastSection(sectionId);
			if (lastSection == null)
			{
				return;
			}

			var mdtDatenImBereich = this.FindMdtDatenImBereichByWjEnd(lastSection.DatumBis, lastSection.BereichsID);
			if (mdtDatenImBereich == null)
			{
				return;
			}

			foreach (var verwaltI in list)
			{
				// Each year gets a copy of the template with its own bounds and an empty
				// BeschreibenderTextBilanz.
				var item = mdtDatenImBereich.Copy();
				item.BereichsID = lastSection.BereichsID;
				item.BeschreibenderTextBilanz = String.Empty;
				item.DatumVon = verwaltI.WjBeg;
				item.DatumBis = verwaltI.WjEnd.GetValueOrDefault();
				MdtDatenImBereichList.Add(item);
			}
		}

		/// <summary>
		/// Löscht die MdtDatenImBereich Daten.
		/// </summary>
		/// <param name="sectionId">The section id.</param>
		/// <param name="fromDate">The from date.</param>
		private void RemoveMdtDatenImBereich(short sectionId, int fromDate)
		{
			var query = MdtDatenImBereichList.Where((item) => item.BereichsID == sectionId && item.DatumVon >= fromDate);
			// The matches are turned into a list before deleting, so Delete never runs inside the
			// live query; entries that are not IDataObject are ignored.
			query.OfType<IDataObject>().ToList().ForEach(item => item.Delete());
		}

		/// <summary>
		/// Gibt eine neue Id für einen Bereich.
		/// </summary>
		/// <returns>Eine ungenutze Zahl.</returns>
		private short GetBereichNewId()
		{
			// Returns the smallest positive id not in use. Example: ids 1, 2, 4 give 3; an empty
			// list gives 1.
			short id = 0;

			IBereich section;
			do
			{
				id++;
				section = null;
				foreach (var item in BereichList)
				{
					if (item.BereichsID == id)
					{
						section = item;
						break;
					}

					section = null;
				}
			}
			while (section != null);

			return id;
		}

		/// <summary>
		/// Erstellt die ServiceParams für den MdtDatenService.
		/// </summary>
		/// <returns><see cref="IMdtDatenServiceParams"/>.</returns>
		private IMdtDatenServiceParams CreateMdtDatenServiceParams()
		{
			// The same params are used for reading in OnContextChanged and for writing in Save.
			IMdtDatenServiceParams serviceParams = this.MdtDatenService.GetServiceParams();
			serviceParams.UseContextDates = false;
			serviceParams.ExtendedWriteOptions = ExtendedWriteOptions.WriteBusinessObjectData | ExtendedWriteOptions.WriteMdtDatenImBereichData;

			return serviceParams;
		}

		/// <summary>
		/// Setzt das Flag Rechnungslegungszweck_festgelegt.
		/// </summary>
		protected void SetRechnungslegungszweckFestgelegt()
		{
			// Recomputed for every AllgemeineMdtDaten entry from the sections covering its period.
			foreach (var allgemeineMdtDaten in AllgemeineMdtDatenList)
			{
				var list = GetCurrentBereichList(allgemeineMdtDaten.DatumVon, allgemeineMdtDaten.DatumBis);
				// Specified when two or more sections cover the period, or exactly one typed
				// section; NotSpecified for none or one untyped section. Example: one untyped
				// section gives 0 and one IrwFibu section gives 1.
				allgemeineMdtDaten.Rechnungslegungszweck_festgelegt = (list.Count > 1 || (list.Count == 1 && list[0].Rechnungslegungszweck.HasValue)) ? RechnungslegungszweckSpecified : RechnungslegungszweckNotSpecified;
			}
		}

		/// <summary>
		/// Setzt die Anzahl der Bereiche des jeweiligen Wirtschaftsjahres.
		/// </summary>
		protected void SetSectionCount()
		{
			foreach (var allgemeineMdtDatenItem in AllgemeineMdtDatenList)
			{
				// Number of sections covering the entry's whole period, stored as short.
				allgemeineMdtDatenItem.AnzahlBereiche = (short)GetCurrentBereichList(allgemeineMdtDatenItem.DatumVon, allgemeineMdtDatenItem.DatumBis).Count;
			}
		}

		/// <summary>
		/// Komprimiert die angebotenen Bereiche, so dass Bereiche des gleichen Rechnungslegungszwecks
		/// zusammengeführt werden.
		/// </summary>
		/// <param name="bereiche">Liste von Bereichen.</param>
		/// <returns>Die übergebene Liste.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
		protected static IBereichList CompressBereiche(IBereichList bereiche)
		{
			if (bereiche == null)
			{
				throw new ArgumentNullException("bereiche");
			}

			var sections = new Dictionary<byte, List<IBereich>>();

			// Alle Bereiche des gleichen Rechnungslegungszwecks heraussuchen
			foreach (var bereichItem in bereiche)
			{
				// Untyped entries are grouped under key 0.
				byte key = bereichItem.Rechnungslegungszweck.HasValue ? bereichItem.Rechnungslegungszweck.Value : (byte)0;

				if (sections.ContainsKey(key))
				{
					sections[key].Add(bereichItem);
				}
				else
				{
					var value = new List<IBereich> { bereichItem };
					sections.Add(key, value);
				}
			}

			// Groups with a single entry are left as they are.
			foreach (var list in sections.Values.Where(list => list.Count > 1))
			{
				// Sortieren nach DatumVon
				list.Sort((x, y) => x.DatumVon.CompareTo(y.DatumVon));

				// Gleiche Bereiche zusammenführen
				for (int i = 0; i < list.Count - 1; i++)
				{
					var firstSection = list[i];
					var nextFirstSection = list[i + 1];

					// The names are crossed: firstDateTo holds the next entry's start and
					// nextDatTo the current entry's end.
					DateTime firstDateTo = DateTimeHelper.ConvertJJJJMMTTToDateTime(nextFirstSection.DatumVon);
					DateTime nextDatTo = DateTimeHelper.ConvertJJJJMMTTToDateTime(firstSection.DatumBis);

					// When the next entry starts after the current one ends, the next entry is
					// moved back to the current start and the current entry is deleted. Example:
					// entries A..B and C..D of one purpose, with C after B, become one entry A..D.
					if (firstDateTo > nextDatTo)
					{
						nextFirstSection.DatumVon = firstSection.DatumVon;
						((DataObject)firstSection).Delete();
					}
				}
			}

			return bereiche;
		}

		/// <summary>
		/// Löst das Ereignis vor dem Speichern aus.
		/// </summary>
		private void NotifyBeforeSaving()
		{
			// Copies the delegate before the null test, so a handler unsubscribing in between
			// cannot cause a null call.
			var handler = this.BeforeSaving;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Löst das Ereignis nach dem Speichern aus.
		/// </summary>
		private void NotifyAfterSaving()
		{
			var handler = this.AfterSaving;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Lädt die Daten des aktuellen Kontexts neu.
		/// </summary>
		private void OnContextChanged()
		{
			// The old container is only dropped here; the next DataContainer access creates a new
			// one.
			dataContainer = null;
			if (this.Context != null)
			{
				var serviceParams = CreateMdtDatenServiceParams();

				AllgemeineMdtDatenList = this.MdtDatenService.GetData<IAllgemeineMdtDatenList>(this.Context, serviceParams).Value;
				// Sections are compressed right after loading, so entries of one purpose are
				// merged before any query sees them.
				BereichList = CompressBereiche(this.MdtDatenService.GetData<IBereichList>(this.Context, serviceParams).Value);
				MdtDatenImBereichList = this.MdtDatenService.GetData<IMdtDatenImBereichList>(this.Context, serviceParams).Value;

				// Read through DataAccessService and kept outside the container; Save writes it
				// separately.
				MdtDatenNumZusList = this.DataAccessService.ReadAll<IMdtDatenNumZusList>(Context);

				// Registering the lists in the container makes Save and RejectChanges act on all
				// three together.
				DataContainer.DataObjectLists.Add(AllgemeineMdtDatenList as DataObjectList);
				DataContainer.DataObjectLists.Add(BereichList as DataObjectList);
				DataContainer.DataObjectLists.Add(MdtDatenImBereichList as DataObjectList);

				// BusinessContext supplies IsAnlagWJ and is null when Context is null, so the edit
				// methods need an initialized context.
				BusinessContext = BusinessContextService.GetBusinessContextFromContext(this.Context);
			}
			else
			{
				BusinessContext = null;
			}
		}
	}
}
