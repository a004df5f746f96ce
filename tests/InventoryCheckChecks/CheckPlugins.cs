// Loads a check the way the InventoryCheck program does: by QueryName from the check configuration shipped
// beside the exe, through QueryConfigHelper.LoadQueryStatusObj, with the configured AdditionalInfo.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Torderel.Irw.InventoryCheck.ConfigSpt;
using Torderel.Irw.InventoryCheck.Interfaces;

namespace Torderel.Tests.InventoryCheckChecks
{
    internal static class CheckPlugins
    {
        public static IQueryStatus Load(string queryName)
        {
            var helper = new QueryConfigHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "Torderel.Irw.InventoryCheck.QueryStatusConfiguration.xml"));
            helper.LoadConfig();
            QueryStatusConfigurationItem item = helper.QueryStatusConfiguration.Single(i => i.QueryName == queryName);
            IQueryStatus check = helper.LoadQueryStatusObj(item);
            if (check == null)
                throw new InvalidOperationException(helper.LastError);
            check.AdditionalInfo = item.AdditionalInfo;
            return check;
        }

        /// <summary>
        /// Runs action, which opens a modal dialog of type T; hands the open dialog to inspect and closes it.
        /// </summary>
        public static void WithDialog<T>(Action action, Action<T> inspect) where T : Form
        {
            bool seen = false;
            EventHandler idle = null;
            idle = (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                // Mono raises Idle from every thread's message loop: act in the dialog's own thread only.
                if (dialog == null || !dialog.Visible || dialog.InvokeRequired)
                    return;
                Application.Idle -= idle;
                seen = true;
                try { inspect(dialog); }
                finally { dialog.Close(); }
            };
            Application.Idle += idle;
            try { action(); }
            finally { Application.Idle -= idle; }
            if (!seen)
                throw new InvalidOperationException(typeof(T).Name + " was not shown");
        }
    }
}
