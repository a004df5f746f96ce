/*
 * Entry point of the InventoryCheck program. Command line: [configFile [caption]]. configFile is the
 * check configuration (default: Torderel.Irw.InventoryCheck.QueryStatusConfiguration.xml beside the
 * exe), caption replaces the window title.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Torderel.Irw.InventoryCheck
{
    static class Program
    {
        internal const string DefaultConfigFile = "Torderel.Irw.InventoryCheck.QueryStatusConfiguration.xml";

        [STAThread]
        static void Main(string[] args)
        {
            string configFile = (args.Length > 0) ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DefaultConfigFile);
            string caption = (args.Length > 1) ? args[1] : null;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(configFile, false, caption));
        }
    }
}
