// Stand-in for TORDEREL.Interop.DMTServer.DMTAPPKategorie (a category of a DMT/DataSafe archive job): its
// subcategories and files, walked first/next, as the job's XML keeps them.
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Torderel.Irw.Kernel;

namespace TORDEREL.Interop.DMTServer
{
    public class DMTAPPKategorie
    {
        private int next;

        [XmlAttribute] public string Name { get; set; }
        [XmlAttribute] public string InternalName { get; set; }
        [XmlAttribute] public string Info { get; set; }
        [XmlAttribute] public string FreeText { get; set; }
        [XmlAttribute] public string SubKategorieInfoHeader { get; set; }
        [XmlAttribute] public string DestinationList { get; set; }
        [XmlAttribute] public int DestinationIndex { get; set; }
        [XmlAttribute] public int Typ { get; set; }
        [XmlAttribute] public short SelectStatus { get; set; }
        [XmlAttribute] public short DisplayStatus { get; set; }
        [XmlElement("Kategorie")] public List<DMTAPPKategorie> Kategorien = new List<DMTAPPKategorie>();
        [XmlElement("Datei")] public List<DMTAPPDatei> Dateien = new List<DMTAPPDatei>();

        public DMTAPPKategorie CreateSubKategorie(int typ)
        {
            var kat = new DMTAPPKategorie { Typ = typ };
            Kategorien.Add(kat);
            return kat;
        }

        public DMTAPPDatei CreateSubDatei()
        {
            var datei = new DMTAPPDatei();
            Dateien.Add(datei);
            return datei;
        }

        public DMTAPPKategorie GetFirstSubKategorie()
        {
            next = 0;
            return GetNextSubKategorie();
        }

        public DMTAPPKategorie GetNextSubKategorie()
        {
            return next < Kategorien.Count ? Kategorien[next++] : null;
        }

        public int GetSubDateiCount()
        {
            return Dateien.Count;
        }

        public DMTAPPDatei GetSubDatei(int index)
        {
            return Dateien[index];
        }

        public void SetSelectStatusRecursive(short status)
        {
            SelectStatus = status;
            foreach (DMTAPPDatei datei in Dateien)
                datei.SelectStatus = status;
            foreach (DMTAPPKategorie kat in Kategorien)
                kat.SetSelectStatusRecursive(status);
        }

        /// <summary>Export: copies the selected files into the archive's file folder.</summary>
        internal void Store(string folder, string files, ref int index)
        {
            foreach (DMTAPPDatei datei in Dateien)
            {
                if (datei.SelectStatus != (short)EDmtSelectStatus.dmtssSelektiert || !File.Exists(datei.Name))
                    continue;
                string copy = Path.Combine(files, (++index).ToString("0000") + "-" + Path.GetFileName(datei.Name.Replace('\\', '/')));
                File.Copy(datei.Name, copy, true);
                datei.Archiv = copy.Substring(folder.Length).TrimStart('/', '\\');
            }
            foreach (DMTAPPKategorie kat in Kategorien)
                kat.Store(folder, files, ref index);
        }

        /// <summary>Load: copies the selected files out of the archive into their NewPath.</summary>
        internal void Restore(string folder)
        {
            foreach (DMTAPPDatei datei in Dateien)
            {
                if (datei.SelectStatus != (short)EDmtSelectStatus.dmtssSelektiert || string.IsNullOrEmpty(datei.Archiv) || string.IsNullOrEmpty(datei.NewPath))
                    continue;
                Directory.CreateDirectory(datei.NewPath);
                File.Copy(Path.Combine(folder, datei.Archiv), Path.Combine(datei.NewPath, Path.GetFileName(datei.Name.Replace('\\', '/'))), true);
            }
            foreach (DMTAPPKategorie kat in Kategorien)
                kat.Restore(folder);
        }
    }
}
