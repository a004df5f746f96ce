// Stand-in for the DMS type library's DvDMSClass coclass: a plain document store, the folder DMS of the active
// data path of the configuration database (ConfigDB, component IRW10000; TORDEREL_DMS_DIR names another folder).
// Where the folder exists a local document organisation is installed. Each file in it is a document: its file
// name is the UniqueDokID, the name without extension the description, the extension the type. DokumentOeffnen
// shows the document's text on standard output.
using System;
using System.IO;
using System.Linq;
using Torderel.ConfigDB;

namespace TORDEREL.DMS.Interop.DVBSTDDDMA001
{
    public class DvDMSClass : DvDMS
    {
        /// <summary>The store's folder.</summary>
        public static string Folder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("TORDEREL_DMS_DIR");
                if (!string.IsNullOrEmpty(folder))
                {
                    return folder;
                }
                return ConfigDBFactory.CreateConfigDBInstance().GetComponent("IRW10000").GetDataCategory("Data").GetActiveDirectory().Path + "\\DMS";
            }
        }

        public EnumDMSType GetTypeEnum()
        {
            return Directory.Exists(Folder) ? EnumDMSType.dmsDokumentenorganisationLocal : EnumDMSType.dmsKeineDokumentenorganisation;
        }

        public object GetDokumentColl(DvDMSDokument criteria, DvBereich bereich, DvOrdner ordner, DvRegister register, DvFach fach, int flags)
        {
            DvDMSDokumentCollClass coll = new DvDMSDokumentCollClass();
            foreach (string file in Directory.GetFiles(Folder).OrderBy(f => f, StringComparer.Ordinal))
            {
                if (criteria == null || string.IsNullOrEmpty(criteria.UniqueDokID) || criteria.UniqueDokID == Path.GetFileName(file))
                {
                    coll.Add(Dokument(file));
                }
            }
            return coll;
        }

        public object GetDokument(DvDMSDokument criteria, DvBereich bereich, DvOrdner ordner, DvRegister register, DvFach fach, int flags)
        {
            string file = string.IsNullOrEmpty(criteria.UniqueDokID) ? null : Path.Combine(Folder, Path.GetFileName(criteria.UniqueDokID));
            return file != null && File.Exists(file) ? Dokument(file) : null;
        }

        public void DokumentOeffnen(DvDMSDokument dokument)
        {
            string file = Path.Combine(Folder, Path.GetFileName(dokument.UniqueDokID));
            Console.WriteLine(File.ReadAllText(file));
        }

        public object CreateDokument(DvDMSDokument dokument, DvBereich bereich, DvOrdner ordner, DvRegister register, DvFach fach, int flags)
        {
            DvDMSDokument created = new DvDMSDokumentClass();
            created.Dokumentbeschreibung = dokument.Dokumentbeschreibung;
            created.Vorlagentyp = dokument.Vorlagentyp;
            return created;
        }

        /// <summary>Stores the document as the file description + type, with the content of the given file (if any).</summary>
        public object SaveDokument(DvDMSDokument dokument, DvBereich bereich, DvOrdner ordner, DvRegister register, DvFach fach, int flags, string file)
        {
            string name = dokument.Dokumentbeschreibung + dokument.Vorlagentyp;
            Directory.CreateDirectory(Folder);
            File.WriteAllBytes(Path.Combine(Folder, name), !string.IsNullOrEmpty(file) && File.Exists(file) ? File.ReadAllBytes(file) : new byte[0]);
            dokument.UniqueDokID = name;
            return dokument;
        }

        private static DvDMSDokument Dokument(string file)
        {
            return new DvDMSDokumentClass
            {
                UniqueDokID = Path.GetFileName(file),
                Dokumentbeschreibung = Path.GetFileNameWithoutExtension(file),
                Vorlagentyp = Path.GetExtension(file)
            };
        }
    }
}
