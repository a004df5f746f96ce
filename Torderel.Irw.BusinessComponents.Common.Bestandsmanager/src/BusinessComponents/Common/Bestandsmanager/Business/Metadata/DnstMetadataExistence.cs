/*
 * Plain holder describing a check mode, the table and field it refers to, and a VerwaltTyp value
 * for the data-stock metadata.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata
{
  /// <summary>
  /// Überprüfung auf Vorhandensein von Nachsätzen
  /// </summary>
  internal class DnstMetadataExistence
  {
    /// <summary>
    /// Modus
    /// </summary>
    internal ExistenceCheck CheckMode
    {
      get;
      set;
    }

    /// <summary>
    /// Tabellenname
    /// </summary>
    internal String TableName
    {
      get;
      set;
    }

    /// <summary>
    /// Feldname
    /// </summary>
    internal String FieldName
    {
      get;
      set;
    }

    /// <summary>
    /// Konvertierungstyp
    /// </summary>
    internal Int32 VerwaltTyp
    {
      get;
      set;
    }

    /// <summary>
    /// Parameterloser Konstruktor
    /// </summary>
    public DnstMetadataExistence()
    {
      // Only the mode is set; TableName and FieldName stay null and VerwaltTyp stays 0 until they
      // are assigned.
      this.CheckMode = ExistenceCheck.None;
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="checkMode">Überprüfungsmodus</param>
    public DnstMetadataExistence(ExistenceCheck checkMode)
    {
      // Same defaults as the parameterless constructor, apart from the mode.
      this.CheckMode = checkMode;
    }
  }
}
