// The cession texts (SD17) as the example start opens them: OK copies the edits into the client's
// data set, which the editor (here the example start) saves when the page has ended.
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.Windows.Controls;
using Xunit;

namespace Torderel.Tests.Sdd
{
    [Collection("Console")]
    public class ZessionTests
    {
        [Fact]
        public void Zession_Ok_SavesTypeAndTextsIntoTheClient()
        {
            string client = SddHost.NewClient();
            int exit = SddHost.RunWorkItem(client, "ZessionWorkItem", null, dialog =>
            {
                SddHost.Find<ExtendedComboBox>(dialog, "cboZession").SelectedValue = (short)2;
                SddHost.Find<TextBox>(dialog, "txtZessionsText2").Text = "Konto 4711 der Zessionsbank";
                SddHost.Click(dialog, "btnOk");
            });

            Assert.Equal(0, exit);
            Assert.Equal((short)2, SddHost.Stored(client, "AllgemeineMdtDaten").Single()["Zession"]);
            Assert.Equal("Konto 4711 der Zessionsbank", SddHost.Stored(client, "Zessionstexte").Single()["ZessionText2"]);
        }
    }
}
