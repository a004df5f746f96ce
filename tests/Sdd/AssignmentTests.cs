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

        // The stand-in client hands the rows of all its years to the data manager; the work item
        // assigns to the first row of each checked area.
        private static string[] Assigned(string client, short id, string column)
        {
            return SddHost.Stored(client, "MdtDatenImBereich")
                .Where(r => System.Convert.ToInt16(r["BereichsID"]) == id)
                .Select(r => r[column] as string).ToArray();
        }

        [Fact]
        public void ZotAssignment_Ok_SavesTheZotOfTheCheckedAreaOnly()
        {
            string client = SddHost.NewClient();
            SddHost.RunWorkItem(client, YearEnd, "ZOTAssignmentWorkItem", new[] { "Run", "ZOT-HGB" }, CheckFirstAreaAndAccept);

            Assert.Contains("ZOT-HGB", Assigned(client, 1, "ZuordnungstabJahresabschl"));
            Assert.DoesNotContain("ZOT-HGB", Assigned(client, 2, "ZuordnungstabJahresabschl"));
        }

        [Fact]
        public void SSFPAssignment_Ok_SavesTheSsfpOfTheCheckedAreaOnly()
        {
            string client = SddHost.NewClient();
            SddHost.RunWorkItem(client, YearEnd, "SSFPAssignmentWorkItem", new[] { "Run", "SSFP-01" }, CheckFirstAreaAndAccept);

            Assert.Contains("SSFP-01", Assigned(client, 1, "SSFP"));
            Assert.DoesNotContain("SSFP-01", Assigned(client, 2, "SSFP"));
        }
    }
}
