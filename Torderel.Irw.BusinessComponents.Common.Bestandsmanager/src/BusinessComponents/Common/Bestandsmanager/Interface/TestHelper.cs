/*
 * Diagnostics of a job run: lines written to the trace, and the process's current state (working set
 * and time) for the log.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public class TestHelper
    {
        public void WriteLine(string format, params object[] args)
        {
            Trace.WriteLine(args == null || args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args), "Bestandsdienste");
        }

        public string GetCurrentStatus()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:HH:mm:ss.fff} working set {1} KB", DateTime.Now, Environment.WorkingSet / 1024);
        }

        public static void WriteDiagnostics(string format, params object[] args)
        {
            Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, format, args), "Bestandsdienste");
        }
    }
}
