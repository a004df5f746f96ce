// Part of the host stand-in: the editing-status (Bearbeitungsstatus) data of the clients, kept in memory for the
// process. SaveReleaseData with release false locks a fiscal year, with release true releases it (wjId -1: all).
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.DataAccessDependent.Interface;

namespace Torderel.Irw.SystemComponents.DataAccessDependent
{
    [Service(typeof(IEditingStatusDataService), AddOnDemand = true)]
    public class EditingStatusDataService : IEditingStatusDataService
    {
        private static readonly HashSet<string> Locked = new HashSet<string>();

        public bool IsWJLocked(Context context, short wjId, out bool isIAMLocked)
        {
            isIAMLocked = false;
            lock (Locked)
            {
                return Locked.Contains(Key(context, wjId));
            }
        }

        public ServiceResultValueBase<bool> IsAnyWJLocked(Context context)
        {
            lock (Locked)
            {
                string prefix = Key(context, -1);
                return new ServiceResultValueBase<bool>(Locked.Any(k => k.StartsWith(prefix.Substring(0, prefix.LastIndexOf('|') + 1), System.StringComparison.Ordinal)));
            }
        }

        public void SaveReleaseData(Context context, short wjId, string text, short action, bool release)
        {
            lock (Locked)
            {
                if (!release)
                {
                    Locked.Add(Key(context, wjId));
                }
                else if (wjId == -1)
                {
                    string prefix = Key(context, -1);
                    prefix = prefix.Substring(0, prefix.LastIndexOf('|') + 1);
                    Locked.RemoveWhere(k => k.StartsWith(prefix, System.StringComparison.Ordinal));
                }
                else
                {
                    Locked.Remove(Key(context, wjId));
                }
            }
        }

        private static string Key(Context context, short wjId)
        {
            string database = context.DatabaseInfo == null ? string.Empty : context.DatabaseInfo.Datapath;
            return string.Format(CultureInfo.InvariantCulture, "{0}|{1}|{2}", database, context.MdtId, wjId);
        }
    }
}
