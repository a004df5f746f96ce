/*
 * Parameters of BestandsdiensteService.Execute: the action, the source, destination and temporary
 * paths, the Ordnungsbegriffe to work on, further settings, and for backups the archive's name,
 * password and description.
 */
using System;
using System.IO;
using System.Security;
using System.Threading;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    /// <summary>
    /// The class is marked [Serializable], so its whole state can be serialized except for the
    /// SynchronizationContext field, which is excluded.
    /// </summary>
    [Serializable]
    public class BestandsdiensteParams
    {
        /// <summary>
        /// Ordnungsbegriffe and Settings start as empty collections, so callers and
        /// ReadFromDeltaMappe can add to them at once. Ordnungsbegriffe2SaveForSend and
        /// BdfvInfoList stay null until they are set.
        /// </summary>
        public BestandsdiensteParams()
        {
            Ordnungsbegriffe = new OrdnungsbegriffCollection();
            Settings = new KeyValueList();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so both collections exist before
        /// ActionName is set.
        /// </summary>
        public BestandsdiensteParams(string actionName)
            : this()
        {
            ActionName = actionName;
        }

        public string ActionName { get; set; }
        public string SourcePath { get; set; }
        public string DestinationPath { get; set; }
        public string TmpPath { get; set; }
        public OrdnungsbegriffCollection Ordnungsbegriffe { get; set; }
        public OrdnungsbegriffCollection Ordnungsbegriffe2SaveForSend { get; set; }
        public OrdnungsbegriffCollection BdfvInfoList { get; set; }
        public string BdfvInfoKey { get; set; }
        public KeyValueList Settings { get; set; }
        public string BackupName { get; set; }
        public SecureString BackupPassword { get; set; }
        public string BackupDescription { get; set; }
        public bool Delete { get; set; }
        public Guid DestinationId { get; set; }
        /// <summary>
        /// Nullable, so besides true and false it can be left unset (null).
        /// </summary>
        public bool? UseRecycler { get; set; }

        /// <summary>
        /// [NonSerialized] leaves the context out when the parameters are serialized, so a
        /// deserialized copy has null here and the context must be set again.
        /// </summary>
        [NonSerialized]
        private SynchronizationContext synchronizationContext;

        /// <summary>
        /// The property wraps an explicit field because [NonSerialized] is applied to that field.
        /// </summary>
        public SynchronizationContext SynchronizationContext
        {
            get { return synchronizationContext; }
            set { synchronizationContext = value; }
        }

        /// <summary>Reads a package's content list (deltaMappe.txt) into Ordnungsbegriffe.</summary>
        public void ReadFromDeltaMappe(string content)
        {
            // With null content Ordnungsbegriffe stays unchanged.
            if (content == null)
                return;
            using (StringReader reader = new StringReader(content))
            {
                string line;
                // Reads one line at a time and skips empty lines. For example, "A\r\n\r\nB" gives
                // two calls, one for "A" and one for "B". Each call gets these parameters as its
                // target.
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Length > 0)
                        Ordnungsbegriff.ReadFromDeltaMappe(line, this, null, null);
                }
            }
        }
    }
}
