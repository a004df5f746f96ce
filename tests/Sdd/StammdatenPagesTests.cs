// The general client data (SD9) and the year-end master data (SD10) as the host's action opens them:
// the Irw* work item shows the page in the plug-in adapter dialog, whose OK saves the client.
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Torderel.Tests.Sdd
{
    [Collection("Console")]
    public class StammdatenPagesTests
    {
        [Fact]
        public void AllgemeineMdtDaten_Ok_SavesTheAccountLengthAndItsPersonalAccountLength()
        {
            string client = SddHost.NewClient();
            SddHost.RunWorkItem(client, "IrwAllgemeineMdtDatenWorkItem", null, dialog =>
            {
                // The chart of accounts is one of its data element's values; the fiscal year runs 01.01.-31.12.
                Assert.Equal("03", SddHost.Find<ComboBox>(dialog, "cboSkr").SelectedValue);
                Assert.Equal("01.01", SddHost.Find<TextBox>(dialog, "txtWjAnf").Text);
                Assert.Equal("31.12", SddHost.Find<TextBox>(dialog, "txtWjEnd").Text);
                SddHost.Enter(dialog, "txtLaengeSachKtoNr", "6");
                SddHost.Click(dialog, "btnOK");
            });

            System.Data.DataRow stored = SddHost.Stored(client, "AllgemeineMdtDaten").Single();
            Assert.Equal((short)6, stored["LaengeSachKtoNr"]);
            Assert.Equal((short)7, stored["LaengePersKtoNr"]);
        }

        // The page's link opens the special settings (SD21) of the client data in a window of their own.
        [Fact]
        public void AllgemeineMdtDaten_LinkSondereinstellungen_OpensTheSpecialSettings()
        {
            string client = SddHost.NewClient();
            string group = null;
            int exit = SddHost.RunWorkItem(client, "IrwAllgemeineMdtDatenWorkItem", null,
                dialog =>
                {
                    var link = SddHost.Find<LinkLabel>(dialog, "lnkSondereinstellungen");
                    typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                    SddHost.Click(dialog, "btnCancel");
                },
                settings =>
                {
                    group = SddHost.Find<GroupBox>(settings, "grpSondereinstellungen").Text;
                    SddHost.Click(settings, "btnOK");
                });

            Assert.Equal(0, exit);
            Assert.Equal("Sondereinstellungen_GroupCaption", group);
        }

        [Fact]
        public void Jahresabschluss_Ok_SavesTheClosingMonthOfTheShownArea()
        {
            string client = SddHost.NewClient();
            SddHost.RunWorkItem(client, "IrwJahresabschlussStammdatenWorkItem", null, dialog =>
            {
                // One tab per area of the year.
                TabControl tabs = SddHost.Find<TabControl>(dialog, "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.JahresabschlussTabWorkspace");
                Assert.Equal(2, tabs.TabPages.Count);
                TabPage page = tabs.TabPages.Cast<TabPage>().Single(p => SddHost.Find<TextBox>(p, "txtBereich").Text == "Steuerbilanz");
                tabs.SelectedTab = page;
                SddHost.Enter(page, "txtMonatAbschluss", "6");
                SddHost.Click(dialog, "btnOK");
            });

            var rows = SddHost.Stored(client, "MdtDatenImBereich").Where(r => (short)r["BereichsID"] == 2).ToList();
            Assert.Equal((short)6, rows.Single(r => (int)r["DatumVon"] == 20240101)["MonatAbschluss"]);
            Assert.NotEqual((short)6, rows.Single(r => (int)r["DatumVon"] == 20230101)["MonatAbschluss"]);
        }
    }
}
