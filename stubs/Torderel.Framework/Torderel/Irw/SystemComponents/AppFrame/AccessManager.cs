// Part of the host stand-in: the access manager of the application frame. It keeps the held permits (named locks
// per database and client) in one process-wide table; a permission held by another permit is refused with
// AccessPermitException, and disposing a permit releases it.
using System;
using System.Collections.Generic;
using System.Globalization;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.DataAccessDependent.Interface;

namespace Torderel.Irw.SystemComponents.AppFrame
{
    [Service(typeof(IAccessManager), AddOnDemand = true)]
    public class AccessManager : IAccessManager
    {
        private static readonly Dictionary<string, string> Held = new Dictionary<string, string>();

        public IAccessPermit GetNewAccessPermit(Context context, string permission)
        {
            return GetNewAccessPermit(context, permission, string.Empty);
        }

        public IAccessPermit GetNewAccessPermit(Context context, string permission, string text)
        {
            string key = KeyOf(context, permission);
            lock (Held)
            {
                string holder;
                if (Held.TryGetValue(key, out holder))
                {
                    throw new AccessPermitException(string.Format(CultureInfo.CurrentCulture, "{0} is held ({1})", permission, holder));
                }
                Held.Add(key, text ?? string.Empty);
            }
            return new AccessPermit(key, permission);
        }

        /// <summary>True while the permission is held for the context's client.</summary>
        public static bool IsHeld(Context context, string permission)
        {
            lock (Held)
            {
                return Held.ContainsKey(KeyOf(context, permission));
            }
        }

        private static string KeyOf(Context context, string permission)
        {
            string database = context == null || context.DatabaseInfo == null ? string.Empty : context.DatabaseInfo.DatabaseName;
            int mdtId = context == null ? 0 : context.MdtId;
            return string.Format(CultureInfo.InvariantCulture, "{0}|{1}|{2}", database, mdtId, permission);
        }

        public IAccessPermit GetNewAccessPermit(Context context, string permission, KeyValuePair<string, object>[] lockInfo)
        {
            return GetNewAccessPermit(context, permission);
        }

        public IAccessPermit GetNewAccessPermit(string datapath, string specificServiceComponentName, string permission, string text)
        {
            return GetNewAccessPermit(new Context(new DatabaseInfo(datapath, specificServiceComponentName), 0, 0, 0, 0), permission, text);
        }

        private sealed class AccessPermit : IAccessPermit
        {
            private readonly string key;
            private bool released;

            public AccessPermit(string key, string permission)
            {
                this.key = key;
                Permission = permission;
            }

            public string Permission { get; private set; }

            public bool IsDisposed
            {
                get { return released; }
            }

            public void Dispose()
            {
                if (!released)
                {
                    released = true;
                    lock (Held)
                    {
                        Held.Remove(key);
                    }
                }
            }
        }
    }
}
