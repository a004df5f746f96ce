// Assigning a central client (SD18) as the example start opens it: the dialog shows the central client the
// stand-in client is assigned to; entering another number fetches that central client, and OK moves the
// assignment onto it in the client's data.
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Torderel.Tests.Sdd
{
    [Collection("Console")]
    public class ZentralenMdtZuordnenTests
    {
        [Fact]
        public void ZentralenMdtZuordnen_OtherNumberAndOk_AssignsTheClientToThatCentralClient()
        {
            string client = SddHost.NewClient();

            SddHost.RunWorkItem(client, "ZentralenMdtZuordnenWorkItem", null, dialog =>
            {
                var number = SddHost.Find<TextBox>(dialog, "txtZmsdNr");
                Assert.Equal("10001", number.Text);
                Assert.Equal("Muster Handel", SddHost.Find<TextBox>(dialog, "txtMandantenName").Text);
                number.Select();
                number.Text = "10002";
                // Leaving the number fetches the central client of that number.
                SddHost.Find<TextBox>(dialog, "txtUnternehmensName").Select();
                Assert.Equal("Beispiel Bau", SddHost.Find<TextBox>(dialog, "txtMandantenName").Text);
                SddHost.Click(dialog, "btnOK");
            });

            var rows = SddHost.Stored(client, "ZentraleMdtZuordnung");
            var assigned = rows.Single(r => (int)r["BeraterNr"] == 4711 && (int)r["MandantenNr"] == 1);
            Assert.Equal(10002, (int)assigned["ZmsdNr"]);
            Assert.Equal("Beispiel Bau", assigned["MandantenName"]);
        }
    }
}
