// Stand-in for the NUKO principal (Torderel.Irw.Kernel.NukoPrincipal): the user's rights as a list of
// entries and a default. IsInRole(component, object) answers from the entries whose component and
// role match and whose data description covers the object (a withdrawing entry wins), else from the
// default state; IsInRole("Component#Role") asks the same for the role as a whole (any data).
using System;
using System.Collections.Generic;
using System.Security.Principal;

namespace Torderel.Irw.Kernel
{
    public class NukoPrincipal : GenericPrincipal
    {
        private readonly List<AuthorizationEntry> entries;

        public NukoPrincipal(IIdentity identity, AuthorizationState defaultState, IEnumerable<AuthorizationEntry> entries)
            : base(identity, new string[0])
        {
            DefaultAuthorizationState = defaultState;
            this.entries = new List<AuthorizationEntry>(entries ?? new AuthorizationEntry[0]);
        }

        public AuthorizationState DefaultAuthorizationState { get; private set; }

        public IEnumerable<AuthorizationEntry> GetAuthorizationEntries()
        {
            return entries;
        }

        public bool IsInRole(string componentId, ConsultantClientDescriptor nukoObject)
        {
            bool? granted = null;
            foreach (AuthorizationEntry entry in entries)
            {
                if (!string.Equals(entry.ComponentId, componentId, StringComparison.OrdinalIgnoreCase)
                    || !string.Equals(entry.Role, nukoObject.Role, StringComparison.OrdinalIgnoreCase)
                    || !Covers(entry, nukoObject))
                {
                    continue;
                }
                if (entry.Type == AuthorizationEntryType.Negative)
                {
                    return false;
                }
                granted = true;
            }
            return granted ?? DefaultAuthorizationState == AuthorizationState.Permitted;
        }

        /// <summary>"Component#Role": withdrawn by an entry of that component and role, else granted by one or by the default.</summary>
        public override bool IsInRole(string role)
        {
            string[] parts = (role ?? string.Empty).Split('#');
            if (parts.Length != 2)
            {
                return base.IsInRole(role);
            }
            bool? granted = null;
            foreach (AuthorizationEntry entry in entries)
            {
                if (string.Equals(entry.ComponentId, parts[0], StringComparison.OrdinalIgnoreCase)
                    && string.Equals(entry.Role, parts[1], StringComparison.OrdinalIgnoreCase))
                {
                    if (entry.Type == AuthorizationEntryType.Negative)
                    {
                        return false;
                    }
                    granted = true;
                }
            }
            return granted ?? DefaultAuthorizationState == AuthorizationState.Permitted;
        }

        private static bool Covers(AuthorizationEntry entry, ConsultantClientDescriptor nukoObject)
        {
            for (int i = 0; i < nukoObject.Count && i < entry.DataDescription.Count; i++)
            {
                string d = entry.DataDescription[i];
                if (!string.IsNullOrEmpty(d) && d != "*" && d != nukoObject[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
