// The bank accounting extras (SD2) as the user reaches them from the bank list (SD1) started by
// the example start: the list's entry "Zusatzangaben Rechnungswesen" on the selected bank opens the
// adapter dialog with the bank's page; OK writes the changed ledger account into the client.
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.ActionModel;
using Torderel.Framework.Messages;
using Torderel.Framework.Windows.Controls;
using Xunit;

namespace Torderel.Tests.Sdd
{
    [Collection("Console")]
    public class BankenZusatzangabenRwTests
    {
        // The client has entered the IRW in 2024 (Bearbeitungsstand), so leaving the ledger account checks
        // it: a free account is taken (the account-turnover settings follow it); one another bank holds
        // (Hausbank's 2800) is refused with message 20200 naming the account and that bank, and the
        // bank keeps its account.
        [Theory]
        [InlineData("2820", 2820, null)]
        [InlineData("2800", 2810, "20200: 2800, 1")]
        public void ZusatzangabenRw_Ok_WritesAFreeLedgerAccountOnly(string entered, int stored, string messageId)
        {
            string client = SddHost.NewClient();
            string shownAccount = null;
            string shownMessage = null;
            string shownAfterCheck = null;
            var steps = new System.Collections.Generic.List<System.Action<Form>>
            {
                list =>
                {
                    ExtendedGrid grid = SddHost.First<ExtendedGrid>(list);
                    // A message is answered as the user would (OK) and noted.
                    ((MessageManager)grid.OwnerWorkItem.Services.Get<IMessageManager>(true)).Answer = message =>
                    {
                        var data = (MessageObject)message;
                        shownMessage = message.MessageId + ": " + string.Join(", ", data.TextParams.Select(p => p.ToString()).ToArray());
                        return MessageResult.OK;
                    };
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
                    shownAfterCheck = SddHost.Find<TextBox>(dialog, "txtFibuKonto").Text;
                    SddHost.Click(dialog, "btnOK");
                }
            };
            int exit = SddHost.RunWorkItem(client, "BankenListeWorkItem", null, steps.ToArray());

            Assert.Equal(0, exit);
            Assert.Equal("2810", shownAccount);
            Assert.Equal(messageId, shownMessage);
            Assert.Equal(stored.ToString(), shownAfterCheck);
            var banks = SddHost.Stored(client, "ExtendedBankVerbindungRechnungsw");
            Assert.Equal(stored, (int)banks.Single(r => (string)r["BankBezeichnung"] == "Sparkasse")["FIBUKonto"]);
            Assert.Equal(2800, (int)banks.Single(r => (string)r["BankBezeichnung"] == "Hausbank")["FIBUKonto"]);
        }
    }
}
