// Editing an OPOS bank tier (SD16) as the example start opens it: for the client's bank-tier list,
// read through the data access service and written back when the job ends.
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.Windows.Controls;
using Xunit;

namespace Torderel.Tests.Sdd
{
    [Collection("Console")]
    public class OposBankenstaffelTests
    {
        [Fact]
        public void NewBankstaffel_Ok_AddsTheTierToTheClientsList()
        {
            string client = SddHost.NewClient();
            int exit = SddHost.RunWorkItem(client, "OposBankenstaffelBearbeitungWorkItem", new[] { "Run", "data:IExtendedOposBankstaffelList" },
                dialog =>
                {
                    // The client's personal accounts have five digits; the view pads them to the nine-digit
                    // range, "20000" to "29999" being 200000000 to 299999999.
                    SddHost.Enter(dialog, "txtKontoVon", "20000");
                    SddHost.Enter(dialog, "txtKontoBis", "29999");
                    SddHost.Choose(SddHost.Find<ExtendedGridComboBox>(dialog, "cboMdtBankNummer"), (short)2);
                    SddHost.Click(dialog, "btnOk");
                });

            Assert.Equal(0, exit);
            var tiers = SddHost.Stored(client, "ExtendedOposBankstaffel");
            Assert.Equal(2, tiers.Count);
            Assert.Contains(tiers, r => (int)r["KontoVon"] == 200000000 && (int)r["KontoBis"] == 299999999 && (short)r["MdtBankNr"] == 2);
        }

        // The rule set the dialog validates with: a tier overlapping the client's tier 100000000-199999999
        // of the same period, and one whose KontoVon lies after its KontoBis, are refused with the rule's
        // message; the dialog stays open and Cancel leaves the list as it was.
        [Theory]
        [InlineData("15000", "25000", "Torderel.Irw.BusinessComponents.Sdd.Common.OposBankstaffelUeberschneidung")]
        [InlineData("30000", "20000", "Torderel.Irw.BusinessComponents.Sdd.Common.OposBankstaffelKontoVonGroesserKontoBis")]
        public void NewBankstaffel_Refused_ShowsTheRuleAndKeepsTheList(string von, string bis, string messageId)
        {
            string client = SddHost.NewClient();
            string shown = null;
            int exit = SddHost.RunWorkItem(client, "OposBankenstaffelBearbeitungWorkItem", new[] { "Run", "data:IExtendedOposBankstaffelList" },
                dialog =>
                {
                    SddHost.Enter(dialog, "txtKontoVon", von);
                    SddHost.Enter(dialog, "txtKontoBis", bis);
                    SddHost.Choose(SddHost.Find<ExtendedGridComboBox>(dialog, "cboMdtBankNummer"), (short)2);
                    SddHost.Click(dialog, "btnOk");
                    SddHost.Click(dialog, "btnCancel");
                },
                message =>
                {
                    shown = message.Text;
                    message.Close();
                });

            Assert.Equal(0, exit);
            Assert.Equal(messageId, shown);
            Assert.Single(SddHost.Stored(client, "ExtendedOposBankstaffel"));
        }
    }
}
