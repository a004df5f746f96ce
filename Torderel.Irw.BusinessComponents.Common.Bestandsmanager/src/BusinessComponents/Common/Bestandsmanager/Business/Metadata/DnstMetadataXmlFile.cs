/*
 * Represents the module's XML metadata file, with its selection lists and actions, and reads or
 * writes it with XmlSerializer. The file location comes from the environment's configuration path,
 * or from the current directory when no DatabaseAccess is given. Reading always uses
 * BestandsdiensteMetadata.xml in that folder. Writing goes by default to a separate NEW- file, so
 * the file that is read is not replaced.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata
{
  /// <summary>
  /// REWE-internes XML-Datenformat zur Beschreibung des REWE-Bestandsstamms für die Bestandsdienste
  /// </summary>
  [Serializable]
  [XmlRoot("BestandsmanagerMetadata")]
  public class DnstMetadataXmlFile
  {
    /// <summary>
    /// Auswahllisten
    /// </summary>
    public List<DnstMetadataSelectionList> SelectionLists
    {
      get;
      set;
    }

    /// <summary>
    /// Aktionen
    /// </summary>
    public List<DnstMetadataAction> Actions
    {
      get;
      set;
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    public DnstMetadataXmlFile()
    {
      // Both lists start empty rather than null, so code can add to them directly.
      SelectionLists = new List<DnstMetadataSelectionList>();
      Actions = new List<DnstMetadataAction>();
    }

    /// <summary>
    /// Liefert das Bestandsdienste-Meta-Unterverzeichnis inkl. Pfad zurück.
    /// </summary>
    /// <param name="dataAccess">Datenbankzugriffsobjekt.</param>
    /// <returns>Das Bestandsdienste-Meta-Unterverzeichnis inkl. Pfad.</returns>
    internal static String GetBestandsdiensteMetaSubDir(DatabaseAccess dataAccess)
    {
      // Default ist das lokale Verzeichnis (Debugging).
      String metadirName = ".";
      if (dataAccess != null)
      {
        // dataAccess.EnvironmentService must implement IExtendedEnvironmentService; otherwise the
        // cast throws InvalidCastException.
        metadirName = Path.Combine(((IExtendedEnvironmentService)dataAccess.EnvironmentService).GetConfigPath(), "Bestandsverwaltung");
      }
      return metadirName;
    }

    /// <summary>
    /// Liefert den DnstMetadaten-Datei-Namen inkl. Pfad zurück.
    /// </summary>
    /// <param name="dataAccess">Datenbankzugriffsobjekt.</param>
    /// <returns>Der DnstMetadaten-Datei-Namen inkl. Pfad.</returns>
    internal static String GetBestandsdiensteMetaPathName(DatabaseAccess dataAccess)
    {
      String fileName = Path.Combine(DnstMetadataXmlFile.GetBestandsdiensteMetaSubDir(dataAccess), "BestandsdiensteMetadata.xml");
      return fileName;
    }

    /// <summary>
    /// Liest die XML-Metabeschreibungen ein.
    /// </summary>
    /// <param name="dataAccess">Datenbankzugriffsobjekt.</param>
    /// <param name="dbInfo">Datenbankinformationen.</param>
    /// <returns>Ein Objekt, das die XML-Datei repräsentiert.</returns>
    internal static DnstMetadataXmlFile ReadMetadataXmlFile(DatabaseAccess dataAccess, DatabaseInfo dbInfo)
    {
      String filePathName = GetBestandsdiensteMetaPathName(dataAccess);
      DnstMetadataXmlFile xmlFile = new DnstMetadataXmlFile();
      // The instance created above only supplies the type for the serializer and is then replaced
      // by the deserialized object.
      XmlSerializer serializer = new XmlSerializer(xmlFile.GetType());
      // A missing file raises FileNotFoundException from StreamReader, and malformed XML raises
      // InvalidOperationException from Deserialize; neither is caught here.
      using (TextReader reader = new StreamReader(filePathName))
      {
        using (XmlReader xreader = XmlReader.Create(reader))
        {
          xmlFile = serializer.Deserialize(xreader) as DnstMetadataXmlFile;
        }
      }
      return xmlFile;
    }

    internal static void WriteMetadataXmlFile(DatabaseAccess dataAccess, DnstMetadataXmlFile metaFile, String name)
    {
      // With name null, the target is NEW-BestandsdiensteMetadata.xml in the same
      // Bestandsverwaltung folder as the regular file. A given name is used unchanged as the full
      // path.
      String filePathName = name == null
        ? Path.Combine(GetBestandsdiensteMetaSubDir(dataAccess), "NEW-" + Path.GetFileName(GetBestandsdiensteMetaPathName(dataAccess)))
        : name;
      // The runtime type of metaFile selects the serializer, so a derived instance is written with
      // its own members.
      XmlSerializer serializer = new XmlSerializer(metaFile.GetType());
      // Removes any existing file first; File.Delete does not fail when the file is absent.
      File.Delete(filePathName);
      using (TextWriter writer = new StreamWriter(filePathName))
      {
        using (XmlWriter xwriter = XmlWriter.Create(writer))
        {
          serializer.Serialize(xwriter, metaFile);
        }
      }
    }
  }
}
