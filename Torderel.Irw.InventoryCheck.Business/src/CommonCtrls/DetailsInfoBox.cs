/*
 * Message box for check details: the lamp of the status (gray -1, green 0, yellow 1, red 2,
 * blue 3, as in QueryStatus) beside the text. Show opens it modally.
 */
using System.Drawing;
using System.Windows.Forms;
using Torderel.Irw.InventoryCheck.Interfaces;

namespace Torderel.Irw.InventoryCheck.CommonCtrls
{
    /// <summary>
    /// Builds a fixed-size dialog in code: a 32-pixel colour square, a read-only multiline text box
    /// and an OK button, placed at fixed positions in a 480 by 220 client area. The constructor
    /// takes the square's colour from LampColor, and Show creates, displays and disposes the box in
    /// one call.
    /// </summary>
    public class DetailsInfoBox : Form
    {
        public DetailsInfoBox(string title, string msg, int status)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(480, 220);

            Panel lamp = new Panel();
            lamp.SetBounds(12, 12, 32, 32);
            lamp.BackColor = LampColor(status);

            TextBox txt = new TextBox();
            txt.Multiline = true;
            txt.ReadOnly = true;
            txt.ScrollBars = ScrollBars.Vertical;
            txt.Text = msg;
            txt.SetBounds(56, 12, 412, 160);

            Button ok = new Button();
            ok.Text = "OK";
            // Giving the button a DialogResult closes the modal dialog when it is clicked, and
            // AcceptButton below lets Enter do the same.
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(393, 184, 75, 25);

            Controls.AddRange(new Control[] { lamp, txt, ok });
            AcceptButton = ok;
        }

        private static Color LampColor(int status)
        {
            switch (status)
            {
                case QueryStatus.StatusOk: return Color.Green;
                case QueryStatus.StatusWarningNoRed: return Color.Yellow;
                case QueryStatus.StatusAlert: return Color.Red;
                case QueryStatus.StatusInfoNoColor: return Color.Blue;
                // Any value other than the four constants, such as -1 or 7, gives gray.
                default: return Color.Gray;
            }
        }

        public static void Show(string title, string msg, int status)
        {
            // The using block disposes the form after ShowDialog returns, because a form shown
            // modally is not disposed when it closes.
            using (DetailsInfoBox box = new DetailsInfoBox(title, msg, status))
            {
                box.ShowDialog();
            }
        }
    }
}
