// Stand-in for the frame's wait dialog of a background worker (Torderel.Irw.SystemComponents.StandardUI, outside the
// repository): a plain window with the status text and a running bar while the worker runs.
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Torderel.Irw.SystemComponents.StandardUI.Interface;

namespace Torderel.Irw.SystemComponents.StandardUI
{
    /// <summary>
    /// Show shows the window (owned by the given window, if it is one) and starts the worker; the window
    /// closes when the worker has completed. A failure of the worker is traced.
    /// </summary>
    public class WaitDialogForBackgroundThread : IWaitDialogForBackgroundThread
    {
        private readonly BackgroundWorker worker;
        private readonly Form form;
        private readonly Label status;

        public WaitDialogForBackgroundThread(BackgroundWorker worker)
        {
            this.worker = worker;
            form = new Form { Width = 360, Height = 110, FormBorderStyle = FormBorderStyle.FixedDialog, ControlBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen };
            status = new Label { Name = "lblStatus", Dock = DockStyle.Top };
            form.Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Bottom });
            form.Controls.Add(status);
        }

        public string StatusText
        {
            get { return status.Text; }
            set { status.Text = value; form.Text = value; }
        }

        public void Show(object owner)
        {
            worker.RunWorkerCompleted += (sender, e) =>
            {
                if (e.Error != null)
                {
                    Trace.TraceError(e.Error.ToString());
                }
                form.Close();
            };
            IWin32Window ownerWindow = owner as IWin32Window;
            if (ownerWindow != null)
            {
                form.Show(ownerWindow);
            }
            else
            {
                form.Show();
            }
            worker.RunWorkerAsync();
        }
    }
}
