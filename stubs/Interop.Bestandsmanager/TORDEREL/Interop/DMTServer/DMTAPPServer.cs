// Stand-in for TORDEREL.Interop.DMTServer.DMTAPPServer (the DMT/DataSafe archive COM server): the archives of a
// folder are its "*.dmt" files (an archive job's category tree as XML, see DMTAPPAuftrag); it lists them and hands
// out new jobs. Like the Windows file system it runs on, it finds a folder whatever the case of its name.
using System.Collections.Generic;
using System.IO;

namespace TORDEREL.Interop.DMTServer
{
    public class DMTAPPServer
    {
        private readonly List<DMTAPPAuftrag> auftragList = new List<DMTAPPAuftrag>();
        private int current;

        public string ClientAnwendung { get; set; }

        public DMTAPPAuftrag CreateAuftrag(int fachTyp)
        {
            return new DMTAPPAuftrag { FachTyp = fachTyp };
        }

        /// <summary>Reads the job list of a folder: one job per archive file, by its name.</summary>
        public void ReadAuftragList(string path)
        {
            auftragList.Clear();
            path = IgnoringCase(path);
            if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
            {
                string[] files = Directory.GetFiles(path, "*.dmt");
                System.Array.Sort(files, System.StringComparer.OrdinalIgnoreCase);
                foreach (string file in files)
                    auftragList.Add(DMTAPPAuftrag.Open(file));
            }
            current = 0;
        }

        private static string IgnoringCase(string path)
        {
            if (string.IsNullOrEmpty(path) || Directory.Exists(path) || File.Exists(path))
                return path;
            string parent = IgnoringCase(Path.GetDirectoryName(path));
            string name = Path.GetFileName(path);
            if (parent != null && Directory.Exists(parent))
            {
                foreach (string entry in Directory.GetFileSystemEntries(parent))
                {
                    if (string.Equals(Path.GetFileName(entry), name, System.StringComparison.OrdinalIgnoreCase))
                        return entry;
                }
            }
            return path;
        }

        public int GetAuftragCount()
        {
            return auftragList.Count;
        }

        public DMTAPPAuftrag GetFirstAuftrag()
        {
            current = 0;
            return GetNextAuftrag();
        }

        public DMTAPPAuftrag GetNextAuftrag()
        {
            return current < auftragList.Count ? auftragList[current++] : null;
        }
    }
}
