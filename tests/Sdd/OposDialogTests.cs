// The OPOS settings dialogs (SD12 account groups, SD13 payment types, SD14 payment terms, SD15 dunning
// interest tiers) as the host starts their work items: OK writes the edits into the client's
// open-item data in the data set that the data manager holds.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Sdd
{
    [Collection("Console")]
    public class OposDialogTests
    {
        /// <summary>Runs the work item on a fresh client, acting on its dialog (modal or not), and returns the client's open-item data afterwards.</summary>
        private static IOposMandantendaten Run(string workItem, Action<Form> onDialog, bool fibuYears = false)
        {
            string client = SddHost.NewClient();
            if (fibuYears)
            {
                foreach (DataRow year in MdtDatenStore.Data.Tables["VerwaltI"].Rows)
                {
                    year["FibuWJ"] = 1;
                }
                MdtDatenStore.Data.AcceptChanges();
            }
            Torderel.Host.Program.LoadParts(AppDomain.CurrentDomain.BaseDirectory);
            WorkItem root = WorkItem.CreateRootWorkItem();
            var item = (WorkItemBase)root.Services.Get<IWorkItemManager>(true).GetWorkItem(root, SddHost.Prefix + workItem);
            item.Context = new Context(new DatabaseInfo(client, "(Irw)"), 1, 4711, 1, 20240101);
            bool acted = false;
            EventHandler idle = null;
            // Only this thread's loop and windows (Mono raises Idle in every thread's loop).
            System.Threading.Thread owner = System.Threading.Thread.CurrentThread;
            idle = delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.InvokeRequired);
                if (dialog == null || System.Threading.Thread.CurrentThread != owner)
                {
                    return;
                }
                Application.Idle -= idle;
                acted = true;
                onDialog(dialog);
            };
            Application.Idle += idle;
            item.Run();
            // A view whose window is not modal is still open when Run returns: it is driven in a
            // message loop of its own, as the host's loop would (given up after 10 s).
            Form open = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.InvokeRequired);
            bool timedOut = false;
            if (!acted && open != null)
            {
                var timer = new Timer { Interval = 10000 };
                timer.Tick += delegate { timer.Stop(); timedOut = true; open.Dispose(); };
                timer.Start();
                Application.Run(open);
                timer.Stop();
            }
            Application.Idle -= idle;
            Assert.False(timedOut, "The window stayed open.");
            DataObjectSet data = root.Services.Get<IMdtDatenServiceAgent>(true).Get(item.Context).Value;
            return (IOposMandantendaten)((IDataObjectCollection)data.DataObjectLists["OposMandantendaten"])[0];
        }

        [Fact]
        public void Kontengruppen_Ok_WritesTheCheckedGroup()
        {
            IOposMandantendaten opos = Run("OposKontengruppenWorkItem", dialog =>
            {
                var box = SddHost.Find<CheckBox>(dialog, "chkKontengruppe2");
                Assert.True(box.Enabled);
                Assert.False(SddHost.Find<CheckBox>(dialog, "chkKontengruppe1").Enabled);
                box.Checked = true;
                box.DataBindings[0].WriteValue();
                SddHost.Click(dialog, "btnOk");
            }, fibuYears: true);
            Assert.Equal(1, Convert.ToInt32(opos.OpKontengruppe2));
            Assert.Equal(1, Convert.ToInt32(opos.OpKontengruppe1));
        }

        [Fact]
        public void Zahlungsarten_Ok_WritesTheTermDays()
        {
            IOposMandantendaten opos = Run("OposZahlungsartenWorkItem", dialog =>
            {
                SddHost.Enter(dialog, "txtZielTage1", "21");
                SddHost.Click(dialog, "btnOk");
            });
            Assert.Equal(21, Convert.ToInt32(opos.Zahlart1Tage));
        }

        [Fact]
        public void Zahlungskonditionen_Ok_WritesDueDays()
        {
            IOposMandantendaten opos = Run("OposZahlungskonditionenWorkItem", dialog =>
            {
                SddHost.Enter(dialog, "txtFaelligTage", "45");
                SddHost.Click(dialog, "btnOk");
            });
            Assert.Equal(45, Convert.ToInt32(opos.FaelligTageDeb));
        }

        [Fact]
        public void Mahnzinsstaffel_Ok_WritesTheNewTier()
        {
            IOposMandantendaten opos = Run("OposMahnzinsstaffelWorkItem", dialog =>
            {
                SddHost.Enter(dialog, "txtGültigAb4", "01072024");
                SddHost.Enter(dialog, "txtProz4", "7");
                SddHost.Click(dialog, "btnOk");
            });
            Assert.Equal(new DateTime(2024, 7, 1), (DateTime)opos.ZinsStaffel4GueltigAb);
            Assert.Equal(7m, Convert.ToDecimal(opos.ZinsStaffel4Proz));
        }

        // A German user types the rate with a decimal comma: a tier without a date at "-1,00" (as at
        // "0,00") is no error (01365) on leaving its row.
        [Fact]
        public void Mahnzinsstaffel_GermanRateWithoutDate_IsAccepted()
        {
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                string client = SddHost.NewClient();
                var asked = new System.Collections.Generic.List<string>();
                SddHost.RunWorkItem(client, "OposMahnzinsstaffelWorkItem", null, dialog =>
                {
                    ((Torderel.Framework.Messages.MessageManager)SddHost.First<Torderel.Irw.Windows.Forms.ViewBinding.UserControlBase>(dialog).WorkItem
                        .Services.Get<Torderel.Framework.Messages.IMessageManager>(true)).Answer = message =>
                        {
                            asked.Add(message.MessageId);
                            return Torderel.Framework.Messages.MessageResult.OK;
                        };
                    TextBox rate = SddHost.Find<TextBox>(dialog, "txtProz4");
                    rate.Focus();
                    Application.DoEvents();
                    rate.Text = "-1,00";
                    SddHost.Find<TextBox>(dialog, "txtGültigAb5").Focus();
                    Application.DoEvents();
                    SddHost.Click(dialog, "btnCancel");
                });

                Assert.Empty(asked);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        // The refresh reads the bank directory's rates (the client's IvZins: seven from 2022-01-01) into
        // the six tiers, the last six of them; OK and the editor's save write them into the client.
        [Fact]
        public void Mahnzinsstaffel_RefreshAndOk_SavesTheLastSixDirectoryRates()
        {
            string client = SddHost.NewClient();
            string shown = null, shownRate = null;
            SddHost.RunWorkItem(client, "OposMahnzinsstaffelWorkItem", null,
                dialog =>
                {
                    var link = SddHost.Find<LinkLabel>(dialog, "llblRefresh");
                    typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                    shownRate = SddHost.Find<TextBox>(dialog, "txtProz6").Text;
                    SddHost.Click(dialog, "btnOk");
                },
                message =>
                {
                    shown = message.Text;
                    message.Close();
                });

            DataRow opos = SddHost.Stored(client, "OposMandantendaten").Single();
            Assert.Equal("01367", shown);
            Assert.Equal(new DateTime(2022, 7, 1), (DateTime)opos["ZinsStaffel1GueltigAb"]);
            Assert.Equal(new DateTime(2025, 1, 1), (DateTime)opos["ZinsStaffel6GueltigAb"]);
            Assert.Equal(2.27m, Convert.ToDecimal(opos["ZinsStaffel6Proz"]));
            // The window shows what OK saves.
            Assert.Equal(2.27m.ToString("N2"), shownRate);
        }
    }
}
