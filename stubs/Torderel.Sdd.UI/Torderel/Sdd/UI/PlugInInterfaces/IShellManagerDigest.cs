// Stand-in for the SDD editor's IShellManagerDigest: what a plug-in may ask of the editor shell.
using System.Collections.Generic;

namespace Torderel.Sdd.UI.PlugInInterfaces
{
    public interface IShellManagerDigest
    {
        /// <summary>Whether the editor shows the client read-only.</summary>
        bool ReadOnlyMode { get; }

        void Validate();

        void GetCurrentObjectSignature(ref System.Guid sddId, ref string name, ref IDictionary<string, object> data);

        void SubmitInformationToClients(IDictionary<string, string> information);
    }
}
