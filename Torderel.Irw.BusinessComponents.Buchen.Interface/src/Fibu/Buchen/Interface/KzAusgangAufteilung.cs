/*
 * Members take implicit values from 0 in declaration order, so NeueTeilbuchung is 0 and
 * WerteAendern is 12.
 */
namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{ 
  public enum KzAusgangAufteilung
  {
    NeueTeilbuchung,
    AufteilungVerwerfen,
    AlleBuchungenLoeschen,
    AufteilungBeenden,
    RestAufLetzteTeilbuchung,
    RestAlsSkonto,
    SkontoDiffAnBank,
    SkontoDiffAnSkonto,
    Restbetrag_OposSuche,
    Restbetrag_Ausbezahlen,
    Restbetrag_Sachkonto,
    Restbetrag_Vorauszahlung,
    WerteAendern
  };
}
