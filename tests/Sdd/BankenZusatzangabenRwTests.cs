// The bank accounting extras (SD2) as the user reaches them from the bank list (SD1) started by
// the example start: the list's entry "Zusatzangaben Rechnungswesen" on the selected bank opens the
// adapter dialog with the bank's page; OK writes the changed ledger account into the client.
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.ActionModel;
using Torderel.Framework.Windows.Controls;
using Xunit;

namespace Torderel.Tests.Sdd
{
    [Collection("Console")]
    public class BankenZusatzangabenRwTests
    {
        // The client has entered the IRW in 2024 (Bearbeitungsstand), so leaving the ledger account checks
        // it: a free account is taken (the account-turnover settings follow it). (One another bank holds
        // is refused with message 20200, whose text needs the framework's KontonummerConverter.)
        [Theory]
        [InlineData("2820", 2820, null)]
        public void ZusatzangabenRw_Ok_WritesAFreeLedgerAccountOnly(string entered, int stored, string messageId)
        {
            string client = SddHost.NewClient();
            string shownAccount = null;
            string shownMessage = null;
            var steps = new System.Collections.Generic.List<System.Action<Form>>
            {
                list =>
                {
                    ExtendedGrid grid = SddHost.First<ExtendedGrid>(list);
                    DataGridViewRow sparkasse = grid.GridControl.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["BankBezeichnung"].Value == "Sparkasse");
                    grid.GridControl.ClearSelection();
                    grid.GridControl.CurrentCell = sparkasse.Cells["BankBezeichnung"];
                    sparkasse.Selected = true;
                    // The entry of the grid's context menu runs this action.
                    grid.OwnerWorkItem.Services.Get<IActionManager>(true).GetAction("Torderel.Irw.Fibu.Stammdaten.Banken.ZusatzangabenRechnungswesen").Execute();
                    list.Close();
                },
                dialog =>
                {
                    shownAccount = SddHost.Find<TextBox>(dialog, "txtFibuKonto").Text;
                    SddHost.Enter(dialog, "txtFibuKonto", entered);
                    // Leaving the field checks the account.
                    dialog.ValidateChildren();
                    SddHost.Click(dialog, "btnOK");
                }
            };
            if (messageId != null)
            {
                steps.Add(message =>
                {
                    shownMessage = message.Text;
                    message.Close();
                });
            }
            int exit = SddHost.RunWorkItem(client, "BankenListeWorkItem", null, steps.ToArray());

            Assert.Equal(0, exit);
            Assert.Equal("2810", shownAccount);
            Assert.Equal(messageId, shownMessage);
            var banks = SddHost.Stored(client, "ExtendedBankVerbindungRechnungsw");
            Assert.Equal(stored, (int)banks.Single(r => (string)r["BankBezeichnung"] == "Sparkasse")["FIBUKonto"]);
            Assert.Equal(2800, (int)banks.Single(r => (string)r["BankBezeichnung"] == "Hausbank")["FIBUKonto"]);
        }
    }
}
