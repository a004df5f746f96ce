// Stand-in for the SDD editor shell of the Sdd plug-ins.
using System.Collections.Generic;

namespace Torderel.Sdd.UI.PlugInInterfaces
{
    /// <summary>
    /// The editor shell as far as the Sdd plug-ins ask it: read-only mode and the current object.
    /// The host registers one for the client it opens.
    /// </summary>
    [Torderel.Framework.PlugInModel.Service(typeof(IShellManagerDigest), AddOnDemand = true)]
    public class ShellManagerDigest : IShellManagerDigest
    {
        private readonly Dictionary<string, string> submitted = new Dictionary<string, string>();

        public bool ReadOnlyMode { get; set; }

        /// <summary>The values the editor holds for the current object (an empty set by default).</summary>
        public IDictionary<string, object> Data { get; set; } = new Dictionary<string, object>();

        public System.Guid SddId { get; set; }

        public string Name { get; set; }

        public IDictionary<string, string> Submitted
        {
            get { return submitted; }
        }

        public int ValidateCount { get; private set; }

        public void Validate()
        {
            ValidateCount++;
        }

        public void GetCurrentObjectSignature(ref System.Guid sddId, ref string name, ref IDictionary<string, object> data)
        {
            sddId = SddId;
            name = Name;
            data = Data;
        }

        public void SubmitInformationToClients(IDictionary<string, string> information)
        {
            foreach (KeyValuePair<string, string> entry in information)
            {
                submitted[entry.Key] = entry.Value;
            }
        }
    }
}
