// The company bank list (SD1) as the example start opens it, on a copy of the stand-in client:
// banks 1 (Hausbank) and 2 (Sparkasse).
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.Windows.Controls;
using Xunit;

namespace Torderel.Tests.Sdd
{
    [Collection("Console")]
    public class BankenListeTests
    {
        [Fact]
        public void BankenListe_ShowsTheClientsBanks()
        {
            string client = SddHost.NewClient();
            string[] shown = null;
            int exit = SddHost.RunWorkItem(client, "BankenListeWorkItem", null, form =>
            {
                DataGridView grid = SddHost.First<ExtendedGrid>(form).GridControl;
                shown = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["BankBezeichnung"].Value).ToArray();
                form.Close();
            });

            Assert.Equal(0, exit);
            Assert.Equal(new[] { "Hausbank", "Sparkasse" }, shown.OrderBy(s => s).ToArray());
        }
    }
}
