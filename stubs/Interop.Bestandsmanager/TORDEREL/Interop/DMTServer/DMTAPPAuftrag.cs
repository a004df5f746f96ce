// Stand-in for TORDEREL.Interop.DMTServer.DMTAPPAuftrag (a job of the DMT/DataSafe archive COM server). An archive is
// the file "<Name>.dmt" (this job as XML: its category tree with the files, each with the archived copy "Archiv"
// relative to the archive's folder). Started, an export job writes that file and copies its files into
// "<Name>.files" beside it; a load job copies the selected files of the archive into their NewPath.
using System.IO;
using System.Xml.Serialization;
using Torderel.Irw.Kernel;

namespace TORDEREL.Interop.DMTServer
{
    [XmlRoot("Auftrag")]
    public class DMTAPPAuftrag
    {
        private string archiveFile;

        [XmlAttribute] public string Name { get; set; }
        [XmlAttribute] public string InternalName { get; set; }
        [XmlAttribute] public string Beschreibung { get; set; }
        [XmlAttribute] public string FreeText { get; set; }
        [XmlAttribute] public int FachTyp { get; set; }
        [XmlAttribute] public int SystemTyp { get; set; }
        [XmlIgnore] public string DestinationMedia { get; set; }
        [XmlIgnore] public int DestinationTyp { get; set; }
        [XmlElement("Kategorie")] public DMTAPPKategorie Root { get; set; }

        internal static DMTAPPAuftrag Open(string file)
        {
            DMTAPPAuftrag auftrag;
            using (var stream = File.OpenRead(file))
                auftrag = (DMTAPPAuftrag)new XmlSerializer(typeof(DMTAPPAuftrag)).Deserialize(stream);
            auftrag.archiveFile = file;
            auftrag.FachTyp = (int)EFachAuftragTyp.eatLoad;
            if (string.IsNullOrEmpty(auftrag.Name))
                auftrag.Name = Path.GetFileNameWithoutExtension(file);
            return auftrag;
        }

        public DMTAPPKategorie GetRootKategorie()
        {
            if (Root == null && FachTyp == (int)EFachAuftragTyp.eatExport)
                Root = new DMTAPPKategorie();
            return Root;
        }

        /// <summary>Reads the archive again; on a load nothing is selected until the caller selects it.</summary>
        public void ReadFromFile(int mode)
        {
            if (archiveFile == null)
                return;
            Root = Open(archiveFile).Root;
            if (Root != null)
                Root.SetSelectStatusRecursive((short)EDmtSelectStatus.dmtssDeselektiert);
        }

        public void ConfigureZielAuswahlDlg(string button, int mode)
        {
        }

        /// <summary>No destination dialog here: cancelled.</summary>
        public int EditZielAuswahl()
        {
            return 2;
        }

        public int Start()
        {
            if (Root == null)
                return 1;
            if (FachTyp == (int)EFachAuftragTyp.eatExport)
            {
                if (string.IsNullOrEmpty(DestinationMedia))
                    return 1;
                string folder = DestinationMedia;
                string files = Path.Combine(folder, Name + ".files");
                Directory.CreateDirectory(files);
                int index = 0;
                Root.Store(folder, files, ref index);
                using (var stream = File.Create(Path.Combine(folder, Name + ".dmt")))
                    new XmlSerializer(typeof(DMTAPPAuftrag)).Serialize(stream, this);
                return 0;
            }
            Root.Restore(Path.GetDirectoryName(archiveFile));
            return 0;
        }
    }
}
