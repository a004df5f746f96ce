// Stands in for the product service behind IJueProtocolService (outside the repository): the run-time protocol of the
// year takeover (Jahresuebernahme). Each Enter and Leave of a step becomes a line of the protocol file
// JueLaufzeit_<consultant>_<client>.log in the temp folder: time, Enter/Leave, call id, area id (and the exception a
// step ended with).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IJueProtocolService), AddOnDemand = true)]
    public class JueProtocolServiceStandIn : IJueProtocolService
    {
        public dynamic WriteLogFileLaufzeitProtokollEnter(dynamic a1, dynamic a2)
        {
            Schreibe((Context)a1, "Enter", (JueLogLaufzeitInfo)a2);
            return null;
        }

        public dynamic WriteLogFileLaufzeitProtokollLeave(dynamic a1, dynamic a2)
        {
            Schreibe((Context)a1, "Leave", (JueLogLaufzeitInfo)a2);
            return null;
        }

        /// <summary>The protocol file of the context's client.</summary>
        public static string Datei(Context context)
        {
            return Path.Combine(Path.GetTempPath(), string.Format(CultureInfo.InvariantCulture, "JueLaufzeit_{0}_{1}.log", context.Consult, context.Client));
        }

        private static void Schreibe(Context context, string art, JueLogLaufzeitInfo info)
        {
            File.AppendAllText(Datei(context), string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff} {1} AufrufId={2} BereichId={3}{4}{5}",
                DateTime.Now, art, info.AufrufId, info.BereichId, info.Exception == null ? string.Empty : " Exception=" + info.Exception.Message, Environment.NewLine));
        }
    }
}
