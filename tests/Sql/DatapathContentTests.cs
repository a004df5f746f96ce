// DatapathContent.GetAllItems on a small database behind the SQL Server stand-in: it installs its
// procedure spGetInv (IF object_id … DROP PROCEDURE, CREATE PROCEDURE, GRANT EXECUTE), runs it as a
// stored procedure through SqlHelper, and lists the client-years, newest year first.
using System.Linq;
using Torderel.Irw.InventoryCheck.Business;
using Xunit;

namespace Torderel.Tests.Sql
{
    public class GetAllItemsDatabase : SqlServerDatabase
    {
        public GetAllItemsDatabase() : base(@"T:\Sql\GetAllItems")
        {
            Execute(
                "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name, RecyclerNr) VALUES (11, 1000, 1, 20220101, 'Erste', 0)",
                "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name, RecyclerNr) VALUES (11, 1000, 1, 20230101, 'Erste', 0)",
                "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name, RecyclerNr) VALUES (12, 1000, 2, 20230101, 'Zweite', 0)",
                "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name, RecyclerNr) VALUES (13, 999, 7, 20230101, 'Frühere', 0)",
                // In the recycler: not listed.
                "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name, RecyclerNr) VALUES (14, 1000, 3, 20230101, 'Gelöschte', 4)");
        }
    }

    public class DatapathContentTests : IClassFixture<GetAllItemsDatabase>
    {
        private readonly GetAllItemsDatabase db;

        public DatapathContentTests(GetAllItemsDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void GetAllItems_ListsTheClientYearsOfThePathsDatabase()
        {
            DatapathContent content = new DatapathContent(db.DataPath, "IRW", "D_A_IRW", false);

            var items = content.GetAllItems();

            Assert.Empty(content.Errors.Cast<string>());
            Assert.Equal(new[] { "999/7/20230101/13", "1000/1/20230101/11", "1000/1/20220101/11", "1000/2/20230101/12" },
                items.Select(i => i.Consultant + "/" + i.Client + "/" + i.Year + "/" + i.MdtId));
            Assert.All(items, i => Assert.Equal(db.DataPath, i.Datapath));
        }

        [Fact]
        public void GetAllItems_ReinstallsAnOutdatedProcedure()
        {
            // An older spGetInv that also lists the client-years in the recycler.
            db.Execute("IF object_id('TORDEREL.spGetInv') IS NOT NULL DROP PROCEDURE [TORDEREL].[spGetInv]",
                "CREATE PROCEDURE [TORDEREL].[spGetInv] AS BEGIN SELECT verw.MdtId as mdtId, verw.BerNr as bnr, verw.MandNr as mnr, "
                + "verw.WJ as year, verw.Name as Name FROM TORDEREL.v_irw_VerwaltI as verw END");
            DatapathContent content = new DatapathContent(db.DataPath, "IRW", "D_A_IRW", false);

            var items = content.GetAllItems();

            Assert.Empty(content.Errors.Cast<string>());
            Assert.Equal(new[] { 13, 11, 11, 12 }, items.Select(i => i.MdtId));
        }
    }
}
