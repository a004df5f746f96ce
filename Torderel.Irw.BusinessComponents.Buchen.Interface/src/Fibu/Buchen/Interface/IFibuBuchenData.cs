/*
 * Extends IBuchenData with the voucher parts of one booking. Only OposEingabeEbene1 is settable,
 * and Copy returns IFibuBuchenData.
 */
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
  public interface IFibuBuchenData : IBuchenData
  {
    void InitForErfassung();
    IFibuBuchenData Copy();
    IBeleg Beleg { get; }
    IBelegsatz Belegsatz { get; } 
    IStandardErweiterung StandardErweiterung { get; }
    IBelegVerweis BelegVerweis { get; }
    IBelegVerweis BelegLink { get; }
    IOposEingabe OposEingabeEbene1 { get; set; }
  }
}
