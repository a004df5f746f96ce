// Stand-in for a NUKO authorization entry (Torderel.Irw.Kernel.AuthorizationEntry): a right (component
// and role) on the objects its data description names, granted (Positive) or withdrawn (Negative).
using System.Collections.Generic;

namespace Torderel.Irw.Kernel
{
    public class AuthorizationEntry
    {
        public AuthorizationEntry()
        {
            DataDescription = new List<string>();
        }

        public AuthorizationEntry(AuthorizationEntryType type, string componentId, string role, params string[] dataDescription)
        {
            Type = type;
            ComponentId = componentId;
            Role = role;
            DataDescription = new List<string>(dataDescription);
        }

        public AuthorizationEntryType Type { get; set; }

        public string ComponentId { get; set; }

        public string Role { get; set; }

        /// <summary>One text per element of the object: consultant, client, year ("*" or empty: any).</summary>
        public List<string> DataDescription { get; set; }
    }
}
