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
                Assert.Equal("03", SddHost.Find<TextBox>(dialog, "txtSkr").Text);
                SddHost.Enter(dialog, "txtLaengeSachKtoNr", "6");
                SddHost.Click(dialog, "btnOK");
            });

            System.Data.DataRow stored = SddHost.Stored(client, "AllgemeineMdtDaten").Single();
            Assert.Equal((short)6, stored["LaengeSachKtoNr"]);
            Assert.Equal((short)7, stored["LaengePersKtoNr"]);
        }

        [Fact]
        public void Jahresabschluss_Ok_SavesTheClosingMonthOfTheShownArea()
        {
            string client = SddHost.NewClient();
            SddHost.RunWorkItem(client, "IrwJahresabschlussStammdatenWorkItem", null, dialog =>
            {
                TabPage page = SddHost.Find<TabControl>(dialog, "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.JahresabschlussTabWorkspace").SelectedTab;
                Assert.Equal("Steuerbilanz", SddHost.Find<TextBox>(page, "txtBereich").Text);
                SddHost.Enter(page, "txtMonatAbschluss", "6");
                SddHost.Click(dialog, "btnOK");
            });

            System.Data.DataRow stored = SddHost.Stored(client, "MdtDatenImBereich")
                .Single(r => (short)r["BereichsID"] == 2 && (int)r["DatumVon"] == 20240101);
            Assert.Equal((short)6, stored["MonatAbschluss"]);
        }
    }
}
