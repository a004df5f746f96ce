/*
 * Records one failure while ZIs are processed: the batch identifier, the voucher identifier and
 * the name of the call that failed. All three values are set in the constructor and remain
 * writable afterwards through public setters.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
  /// <summary>
  /// Klasse, die Fehler bei der Verarbeitung von ZIs repräsentiert.
  /// </summary>
  internal class ZiError
  {
    /// <summary>
    /// Stapelidentifikator der fehlerhaften Transaktion.
    /// </summary>
    public int Stapelidentifikator
    {
      get;
      set;
    }

    /// <summary>
    /// Belegidentifikator der fehlerhaften Transaktion.
    /// </summary>
    public int Belegidentifikator
    {
      get;
      set;
    }

    /// <summary>
    /// Name des IrwZiS_-Funktionsaufrufs, welcher/s den Fehler hervorrief.
    /// </summary>
    public string ZiName
    {
      get;
      set;
    }

    /// <summary>
    /// Konstruiert ein Objekt der Klasse ZiError.
    /// </summary>
    /// <param name="stapelidentifikator">Stapelidentifikator der fehlerhaften Transaktion.</param>
    /// <param name="belegidentifikator">Belegidentifikator der fehlerhaften Transaktion.</param>
    /// <param name="ziName">Name des IrwZiS_-Funktionsaufrufs, welcher/s den Fehler hervorrief.</param>
    public ZiError(int stapelidentifikator, int belegidentifikator, string ziName)
    {
      // No value is checked, so zero identifiers and a null or empty name are stored as given.
      Stapelidentifikator = stapelidentifikator;
      Belegidentifikator = belegidentifikator;
      ZiName = ziName;
    }
  }
}
