// The ZOT and SSFP assignments (SD19, SD20) as the example start opens them: the dialog lists the
// areas active at the fiscal-year end, OK gives the checked ones the new value and saves the client.
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Torderel.Tests.Sdd
{
    [Collection("Console")]
    public class AssignmentTests
    {
        private static readonly string[] YearEnd = { "WjEnd=20241231" };

        private static void CheckFirstAreaAndAccept(Form dialog)
        {
            var areas = SddHost.Find<CheckedListBox>(dialog, "lstBereiche");
            Assert.Equal(new[] { "1 ", "2 Steuerbilanz" }, areas.Items.Cast<object>().Select(i => i.ToString()));
            areas.SetItemChecked(0, true);
            SddHost.Click(dialog, "btnOK");
        }

        // The value of the area's row of the year (DatumVon); the data manager holds the rows of the
        // Context's year (2024) only, so only that row of a checked area gets the value.
        private static string Assigned(string client, short id, int year, string column)
        {
            return SddHost.Stored(client, "MdtDatenImBereich")
                .Single(r => System.Convert.ToInt16(r["BereichsID"]) == id && System.Convert.ToInt32(r["DatumVon"]) == year)[column] as string;
        }

        [Fact]
        public void ZotAssignment_Ok_SavesTheZotOfTheCheckedAreaOnly()
        {
            string client = SddHost.NewClient();
            SddHost.RunWorkItem(client, YearEnd, "ZOTAssignmentWorkItem", new[] { "Run", "ZOT-HGB" }, CheckFirstAreaAndAccept);

            Assert.Equal("ZOT-HGB", Assigned(client, 1, 20240101, "ZuordnungstabJahresabschl"));
            Assert.Null(Assigned(client, 1, 20230101, "ZuordnungstabJahresabschl"));
            Assert.Null(Assigned(client, 2, 20240101, "ZuordnungstabJahresabschl"));
        }

        [Fact]
        public void SSFPAssignment_Ok_SavesTheSsfpOfTheCheckedAreaOnly()
        {
            string client = SddHost.NewClient();
            SddHost.RunWorkItem(client, YearEnd, "SSFPAssignmentWorkItem", new[] { "Run", "SSFP-01" }, CheckFirstAreaAndAccept);

            Assert.Equal("SSFP-01", Assigned(client, 1, 20240101, "SSFP"));
            Assert.Null(Assigned(client, 1, 20230101, "SSFP"));
            Assert.Null(Assigned(client, 2, 20240101, "SSFP"));
        }
    }
}
