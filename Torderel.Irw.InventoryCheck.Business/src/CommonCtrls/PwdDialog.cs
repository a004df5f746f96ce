/*
 * Asks a user who is not logged on as administrator for the administrator password. CheckPwd
 * shows the dialog modally and is true only when the dialog is confirmed with the password the
 * program's settings hold under appSettings key "InventoryCheck.AdminPassword"; without that
 * setting no password is accepted.
 */
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace Torderel.Irw.InventoryCheck.CommonCtrls
{
    public class PwdDialog : Form
    {
        private readonly TextBox txtPwd = new TextBox();

        public PwdDialog()
        {
            Text = "Passwort";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(320, 110);

            Label lbl = new Label();
            lbl.Text = "Sie sind nicht als Administrator angemeldet. Bitte Passwort eingeben:";
            lbl.SetBounds(10, 10, 300, 30);
            txtPwd.UseSystemPasswordChar = true;
            txtPwd.SetBounds(10, 42, 300, 20);

            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(150, 75, 75, 25);
            Button cancel = new Button();
            cancel.Text = "Abbrechen";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(235, 75, 75, 25);

            Controls.AddRange(new Control[] { lbl, txtPwd, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public static bool CheckPwd()
        {
            using (PwdDialog dlg = new PwdDialog())
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return false;
                string pwd = ConfigurationManager.AppSettings["InventoryCheck.AdminPassword"];
                return !string.IsNullOrEmpty(pwd) && pwd == dlg.txtPwd.Text;
            }
        }
    }
}
