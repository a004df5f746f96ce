/*
 * Declares a query service in which every call takes a Context plus a parameter object and returns
 * its list wrapped in ServiceResultValueBase. The six GetElektr* methods share ElektrBelegParams,
 * the key of one voucher, and differ only in which related record list they return. CopyBeleginfo
 * is the exception: it returns an error and refresh-information result instead of a value, and
 * takes voucher keys plus a target batch id in CopyBeleginfoParams.
 */
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface
{
  /// <summary>
  /// GetBelegList and GetBelegVerweisList accept the same BelegVerweisParams, so one parameter
  /// instance can fetch both lists, while GetBelegVerweisExtList needs the separate
  /// BelegVerweisExtParams. GetVorschlagList carries the same summary as GetBelegList but takes
  /// VorschlagsbuchenParams and returns IBuchungsvorschlagList, so the two are not interchangeable.
  /// </summary>
  public interface IVorschlagsbuchenService
  {
  /// <summary>
  /// Erzeugt eine Liste aller Belege
  /// </summary>
  /// <param name="param">Belegparameter sind pflicht</param>
  ServiceResultValueBase<IBuchungsvorschlagList> GetVorschlagList(Context context, VorschlagsbuchenParams param);

  /// <summary>
  /// Erzeugt eine Liste aller Belege
  /// </summary>
  /// <param name="param">Belegparameter sind pflicht</param>
  ServiceResultValueBase<IBelegList> GetBelegList(Context context, BelegVerweisParams param);
  /// <summary>
  /// Erzeugt eine Liste aller Belegverweise
  /// </summary>
  /// <param name="param">Belegparameter sind pflicht</param>
  ServiceResultValueBase<IBelegVerweisList> GetBelegVerweisList(Context context, BelegVerweisParams param);

  /// <summary>
  /// Erzeugt eine Liste aller BelegverweiseExt
  /// </summary>
  /// <param name="param">BelegverweiseExtparameter sind pflicht</param>
  ServiceResultValueBase<IBelegVerweisList> GetBelegVerweisExtList(
    Context context, BelegVerweisExtParams param);
  /// <summary>
  /// Liefert die Liste der Rechnungspositionen zu einem Beleg
  /// </summary>
  /// <param name="param">Schlüssel des gefragten Belegs</param>
  ServiceResultValueBase<IElektrRechnungspositionList> GetElektrRechnungspositionList(
    Context context, ElektrBelegParams param);
  /// <summary>
  /// Liefert die Liste der Steuerpositionen zu einem Beleg
  /// </summary>
  /// <param name="param">Schlüssel des gefragten Belegs</param>
  ServiceResultValueBase<IElektrSteuerpositionList> GetElektrSteuerpositionList(
    Context context, ElektrBelegParams param);
  /// <summary>
  /// Liefert die Liste der Kontauszugsbelege zu einem Beleg
  /// </summary>
  /// <param name="param">Schlüssel des gefragten Belegs</param>
  ServiceResultValueBase<IElektrKontoauszugList> GetElektrKontoauszugList(
    Context context, ElektrBelegParams param);

  /// <summary>
  /// Liefert die Liste der Kassenbelege zu einem Beleg
  /// </summary>
  /// <param name="param">Schlüssel des gefragten Belegs</param>
  ServiceResultValueBase<IElektrKassenbelegList> GetElektrKassenbelegList(
    Context context, ElektrBelegParams param);

  /// <summary>
  /// Liefert die Liste der Zahlsätze zu einem Beleg
  /// </summary>
  /// <param name="param">Schlüssel des gefragten Belegs</param>
  ServiceResultValueBase<IElektrZahlsatzList> GetElektrZahlsatzList(
    Context context, ElektrBelegParams param);

  /// <summary>
  /// Liefert die Liste der Rechnungsbelege zu einem Beleg
  /// </summary>
  /// <param name="param">Schlüssel des gefragten Belegs</param>
  ServiceResultValueBase<IElektrRechnungsbelegList> GetElektrRechnungsbelegList(
    Context context, ElektrBelegParams param);

  /// <summary>
  /// Erstellt eine InformationsContainerList des von einer Liste der BelegKeys (belegkeys)
  /// referenzierten Belege.
  /// </summary>
  /// <param name="context">Kontextobjekt</param>
  /// <param name="param">BelegKeyList, Zielstapelidentifikator</param>
  /// <returns>InformationsContainerList des Belegs</returns>
  ServiceResultErrorContainerRefreshInfoBase CopyBeleginfo(
    Context context, CopyBeleginfoParams param);
  }
}
