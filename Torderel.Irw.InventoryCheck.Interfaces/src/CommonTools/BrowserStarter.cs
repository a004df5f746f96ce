/*
 * Opens a file or program in a new process and waits until it shows a window title, so callers
 * continue only once the browser has loaded. A lock serialises concurrent starts on the same
 * instance. The wait ends after about twenty seconds even if no title ever appears.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace Torderel.Irw.InventoryCheck.CommonTools
{
    /// <summary>
    /// Hilfsklasse zum starten und untersuchen des internet explorer
    /// </summary>
    public class BrowserStarter
    {
        private readonly object startLock = new object();

        /// <summary>
        /// Browser starten
        /// </summary>
        /// <param name="expPath"></param>
        public void Start(string expPath)
        {
            // Only one start runs at a time per BrowserStarter instance; other callers block until
            // its wait has finished.
            lock (startLock)
            {
                var si = new ProcessStartInfo { FileName = expPath };
                StartAndAttachBrowser(si);
            }
        }

        /// <summary>
        /// zuerst wird beim Start auf das Beladen des Objekts gewartet. Danach wird gewartet, bis der MainWindowTitle gesetzt ist.
        /// Solange der MainWindowTitle leer bleibt, würde auf mancher Hardware eine
        /// endlosschleife entstehen. Daher wurde hier eine Abbruchkonstante (max wait) eingebaut
        /// </summary>
        /// <param name="si"></param>
        private void StartAndAttachBrowser(ProcessStartInfo si)
        {
            // Process.Start returns null when no new process was started, in which case there is
            // nothing to wait for. Mono on Unix has no shell-open for a document: there the browser is started on it.
            var proc = Environment.OSVersion.Platform == PlatformID.Unix
                ? Process.Start("iexplore.exe", "\"" + si.FileName + "\"")
                : Process.Start(si);

            if (proc == null || proc.HasExited)
            {
                return;
            }

            // Blocks until the new process is ready for input, before its title is polled.
            proc.WaitForInputIdle();

            //Browser muß geladen sein
            for (var i = 0; string.IsNullOrEmpty(proc.MainWindowTitle) && i < 20000; i += 500)
            {
                // this will Sleep for 500 ms and drop the cached process info before checking the window title again
                Thread.Sleep(500);
                proc.Refresh();
            }
        }
    }
}
