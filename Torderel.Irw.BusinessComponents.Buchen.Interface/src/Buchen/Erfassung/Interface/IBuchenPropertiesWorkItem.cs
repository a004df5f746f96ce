using System;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares;


namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
  /// <summary>
  /// Service-Arbeitsobjekt zur
  /// Bereitstellung der Eigenschaften wie
  /// Buchungsstapelidentifikator und Zustand, in der sich
  /// der Buchen-Dialog befindet bzw aufgerufen wurde.
  /// </summary>
  public interface IBuchenPropertiesWorkItem
  {
        /// <summary>
        /// Wird ausgelöst, wenn sich eines der Eigenschaften geändert hat.
        /// </summary>
        event EventHandler PropertyChanged;

        /// <summary>
        /// Liefert und setzt die Werte aus der Properties der Auswertungsbibliothek
        /// </summary>
        BuchenPropertiesHost BuchenProperties { get; set;}

        /// <summary>
        /// Einstellungen für die Buchen-Applikation
        /// </summary>
        BuchenUISettings UiSettings {get; set;}

        /// <summary>
        /// Buchen-WI starten
        /// </summary>
      void Run(ISmartPart parentSmartPart); 

      /// <summary>
      /// Schreibt im Stapelerfassung-Modus die Properties in die Auswertungsbibliothek
      /// weg.
      /// </summary>
      ISupportBuchenProperties AuswertungsEigenschaften { set; }

      /// <summary>
      /// gibt an ob der Buchen-Dialog sich in der Stapelerfassung befindet
      /// </summary>
      bool IsStapelErfassen {  get; }
  }
}
