// The OPOS client settings (SD11) as the example start opens them: the product's own entry, the
// plug-in adapter dialog around the OPOS page. Switching open-item use on and OK write the flag and
// all nine account groups into the client's open-item data; in a year without financial accounting
// open-item use is shown off and can't be switched.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client;
using Xunit;

namespace Torderel.Tests.Sdd
{
    [Collection("Console")]
    public class OposMandatendatenTests
    {
        [Fact]
        public void OposNutzen_On_SetsTheFlagAndAllAccountGroups()
        {
            string client = SddHost.NewClient();
            foreach (DataRow year in MdtDatenStore.Data.Tables["VerwaltI"].Rows)
            {
                year["FibuWJ"] = 1;
            }
            MdtDatenStore.Data.Tables["OposMandantendaten"].Rows[0]["OposNutzen"] = 0;
            MdtDatenStore.Data.AcceptChanges();
            MdtDatenStore.Data.WriteXml(MdtDatenStore.File);

            int exit = SddHost.RunWorkItem(client, "IrwOposMandantendatenWorkItem", null, form =>
            {
                var on = SddHost.Find<RadioButton>(form, "rdoOposNutzen");
                Assert.False(on.Checked);
                Assert.False(SddHost.Find<Control>(form, "llblKontengruppenAuswählen").Enabled);
                on.Focus();
                on.PerformClick();
                Application.DoEvents();
                Assert.True(on.Checked);
                Assert.True(SddHost.Find<Control>(form, "llblKontengruppenAuswählen").Enabled);
                // The user leaves the fields (the payment-condition boxes keep the stored "none").
                form.ValidateChildren();
                SddHost.Click(form, "btnOK");
            });

            Assert.Equal(0, exit);
            DataRow opos = SddHost.Stored(client, "OposMandantendaten").Single();
            Assert.Equal(1, Convert.ToInt32(opos["OposNutzen"]));
            Assert.Equal(1, Convert.ToInt32(opos["OpKontengruppe1"]));
            Assert.Equal(1, Convert.ToInt32(opos["OpKontengruppe9"]));
            Assert.Equal(0, Convert.ToInt32(opos["ZahlbedNrDeb"]));
        }

        [Fact]
        public void NoFibuYear_ShowsOpenItemUseOffAndLocked()
        {
            string client = SddHost.NewClient();
            bool off = false, onEnabled = true, offEnabled = true;
            int exit = SddHost.RunWorkItem(client, "IrwOposMandantendatenWorkItem", null, form =>
            {
                off = SddHost.Find<RadioButton>(form, "rdoOposNotNutzen").Checked;
                onEnabled = SddHost.Find<RadioButton>(form, "rdoOposNutzen").Enabled;
                offEnabled = SddHost.Find<RadioButton>(form, "rdoOposNotNutzen").Enabled;
                SddHost.Click(form, "btnCancel");
            });

            Assert.Equal(0, exit);
            Assert.True(off);
            Assert.False(onEnabled);
            Assert.False(offEnabled);
        }
    }
}
