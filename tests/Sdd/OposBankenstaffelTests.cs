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
    }
}
