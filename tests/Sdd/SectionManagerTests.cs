// SectionManager's rules on the stand-in client: areas 1 (Handelsrecht 50, from 2021) and 2 (free
// type 11, from 2023); fiscal years 2021 to 2024.
using System.Linq;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Workflow;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Sdd
{
    /// <summary>
    /// Shares the "Console" collection with the other host tests, so xUnit runs them one after
    /// another rather than in parallel; they all go through the static MdtDatenStore.
    /// </summary>
    [Collection("Console")]
    public class SectionManagerTests
    {
        /// <summary>
        /// Each test gets its own copied client and a fresh root work item, so what one test stores
        /// never reaches another; the manager is initialised for the year 20240101 with its end
        /// given as 20241231.
        /// </summary>
        private static ISectionManager Open(out string client)
        {
            client = SddHost.NewClient();
            WorkItem root = WorkItem.CreateRootWorkItem();
            ISectionManager manager = root.Services.AddNew<SectionManager, ISectionManager>();
            manager.Initialize(new Context(new DatabaseInfo(client, "(Irw)"), 1, 4711, 1, 20240101) { WjEnd = 20241231 });
            return manager;
        }

        /// <summary>
        /// Single throws when no area, or more than one, has the id, so a missing area fails the
        /// test here.
        /// </summary>
        private static IBereich Area(ISectionManager manager, short id)
        {
            return manager.BereichList.Single(b => b.BereichsID == id);
        }

        [Fact]
        public void DeleteAndRename_AreAllowedForAFreeAreaOnly()
        {
            string client;
            ISectionManager manager = Open(out client);

            // Area 1 (type 50) may be neither deleted nor renamed, though it may still be changed;
            // the free area 2 allows both, and a null area allows no delete.
            Assert.False(manager.IsSectionDeleteAllowed(Area(manager, 1)));
            Assert.True(manager.IsSectionDeleteAllowed(Area(manager, 2)));
            Assert.False(manager.IsSectionNameChangeAllowed(Area(manager, 1)));
            Assert.True(manager.IsSectionNameChangeAllowed(Area(manager, 2)));
            Assert.True(manager.IsSectionChangeAllowed(Area(manager, 1)));
            Assert.False(manager.IsSectionDeleteAllowed(null));
        }

        [Fact]
        public void WjDisplayList_OffersTheYearsOfTheOperation()
        {
            string client;
            ISectionManager manager = Open(out client);

            // Removing: the years of the area that keep another area.
            Assert.Equal(new[] { 20230101, 20240101 }, manager.GetWjDisplayList(Area(manager, 2), SectionOperationMode.Delete).Select(w => w.Begin).ToArray());
            // Appending: every closed year from the earliest typed area on.
            Assert.Equal(new[] { 20210101, 20220101, 20230101, 20240101 }, manager.GetWjDisplayList(null, SectionOperationMode.ForNew).Select(w => w.Begin).ToArray());
        }

        [Fact]
        public void AddSection_StoresAnAreaFromTheYearOn_UntilSixAreasExist()
        {
            string client;
            ISectionManager manager = Open(out client);
            Assert.True(manager.IsAppendSectionAllowed());

            // Adds an area of purpose 64 from 2024; it must appear in the manager's list, in the
            // stored Bereich table and with a MdtDatenImBereich row for its first year.
            manager.AddSection(64, 20240101, null, 50, null);

            IBereich ifrs = manager.BereichList.Single(b => b.Rechnungslegungszweck == 64);
            Assert.Equal(20240101, ifrs.DatumVon);
            // The stored purpose is a byte, so the type test comes before the cast.
            Assert.Contains(SddHost.Stored(client, "Bereich"), r => r["Rechnungslegungszweck"] is byte && (byte)r["Rechnungslegungszweck"] == 64);
            Assert.Contains(SddHost.Stored(client, "MdtDatenImBereich"), r => (short)r["BereichsID"] == ifrs.BereichsID && (int)r["DatumVon"] == 20240101);

            // Two areas plus the one just added, then three more, make six, after which appending
            // is refused.
            manager.AddSection(30, 20240101, null, 50, null);
            manager.AddSection(40, 20240101, null, 50, null);
            manager.AddSection(12, 20240101, "Sonstige", 50, null);
            Assert.False(manager.IsAppendSectionAllowed());
        }

        [Fact]
        public void RemoveSection_EndsTheAreaBeforeTheYear()
        {
            string client;
            ISectionManager manager = Open(out client);

            // Removing type 11 (area 2) from 2024 sets its end to the day before, 20231231, and
            // drops its 2024 data row.
            manager.RemoveSection(11, 20240101);

            Assert.Equal(20231231, manager.BereichList.Single(b => b.BereichsID == 2).DatumBis);
            Assert.DoesNotContain(SddHost.Stored(client, "MdtDatenImBereich"), r => (short)r["BereichsID"] == 2 && (int)r["DatumVon"] == 20240101);
        }
    }
}
