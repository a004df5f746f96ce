/*
 * Declares the contract for financial-statement (FinRe) lookups around invoices and payments. Most
 * calls take a Context plus one parameter object. They return a ServiceResultValueBase, or a
 * ServiceResultValueErrorContainerBase where validation errors can travel with the value. The
 * three GetFinReZIs overloads differ by parameter type, which also sets the result shape:
 * TransferStapel for FinReInfoTsParams, DataTable for a ParameterFinReZiErmittlung list, and an
 * IZusatzattributOhneTyp list for FinReInfoPZi. GetFinReKontoFromZi and GetFinReZiName take no
 * Context. FinReInfoService returns null from most members when anything fails, so callers must
 * check the result before reading its value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Fibu.Kontoblatt.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface.BelegkategorieService;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Service-Schnittstelle.
    /// </summary>
    public interface IFinReInfoService
    {
        /// <summary>
        /// Gibt den Fibu-Konto-Typ des FinRe-Kontos für eine Rechnung bzw. Zahlung zurück.
        /// </summary>
        /// <param name="context">Torderel-Context.</param>
        /// <param name="param">Parameter vom Typ <see cref="FinReInfoParams" />.</param>
        /// <returns>Fibu-Konto-Typ des FinRe-Kontos.</returns>
        ServiceResultValueBase<KontoTyp> GetFinReKontoTyp(Context context, FinReInfoParams param);

        /// <summary>
        /// Gibt mögliche FinRe-ZIs für ein Konto oder zwei Konten zurück.
        /// </summary>
        /// <param name="context">Torderel-Context.</param>
        /// <param name="param">Parameter vom Typ <see cref="FinReInfoTsParams" />.</param>
        /// <returns>TransferStapel.</returns>
        ServiceResultValueErrorContainerBase<TransferStapel> GetFinReZIs(Context context, FinReInfoTsParams param);

        /// <summary>
        /// Ermittelt die FinRe-ZIs zu den übergebenen Parametern.
        /// </summary>
        /// <param name="context">Torderel-Context.</param>
        /// <param name="listParameter">Parameter-Liste vom Typ <see cref="ParameterFinReZiErmittlung" />.</param>
        /// <returns>Ergebnis in Form einer DataTable</returns>
        ServiceResultValueErrorContainerBase<DataTable> GetFinReZIs(Context context,
            List<ParameterFinReZiErmittlung> listParameter);

        /// <summary>
        /// Prüft die Zahlung
        /// </summary>
        /// <param name="context">Torderel-Context.</param>
        /// <param name="param">Parameter vom Typ <see cref="ParameterFinReZahlungsCheck" />.</param>
        /// <returns>FinreZahlungsCheck.</returns>
        ServiceResultValueErrorContainerBase<FinreZahlungsCheck> GetZahlungsCheck(Context context,
            ParameterFinReZahlungsCheck param);

        /// <summary>
        /// Prüft, ob die Finanzrechnungstabellen in der Datenbank existieren.
        /// </summary>
        /// <param name="context">Torderel-Context.</param>
        /// <returns>true = Tabellen existieren.</returns>
        ServiceResultValueBase<bool> ExistFinanzrechnungstabellen(Context context);

        /// <summary>
        /// Gibt das in einem Finanzrechnungs-ZI angegebene Konto zurück.
        /// </summary>
        /// <param name="zusatzattributinhalt">Inhalt des Zusatzattributs.</param>
        /// <returns>Konto.</returns>
        ServiceResultValueBase<int> GetFinReKontoFromZi(string zusatzattributinhalt);

        /// <summary>
        /// Name des FinRe-ZIs.
        /// </summary>
        /// <remarks>Name des Finre-ZIs (Zusatzinfo)</remarks>
        ServiceResultValueBase<string> GetFinReZiName
        {
            // GetFinReZiName is a read-only property despite its method-like name, so it is read
            // without a Context. In FinReInfoService each read builds a new
            // FinReInfoBusinessObject and asks it again, so the service keeps nothing between
            // reads. A failure while building or reading yields null rather than an exception.
            get;
        }
        /// <summary>
        /// Gibt das statistischen Einzahlungs-Konto zurück
        /// </summary>
        /// <param name="context">Torderel-Context.</param>
        /// <returns>KontoId</returns>
        ServiceResultValueBase<int> GetStatistischesEinzahlungskonto(Context context);
        /// <summary>
        /// Gibt das statistischen Auszahlungs-Konto zurück
        /// </summary>
        /// <param name="context">Torderel-Context.</param>
        /// <returns>KontoId</returns>
        ServiceResultValueBase<int> GetStatistischesAuszahlungskonto(Context context);

        /// <summary>
        /// Liest den Inhalt eines ZI D Finanzrechnung aus.
        /// </summary>
        /// <param name="context">Torderel-Context.</param>
        /// <param name="zusatzattributOhneTyp">Zusatzinfo.</param>
        /// <returns>Inhalt des ZI D Finanzrechnung.</returns>
        ServiceResultValueBase<IInhaltDFinanzrechnung> GetZiDfinanzrechnungInhalt(Context context, IZusatzattributOhneTyp zusatzattributOhneTyp); 

        /// <summary>
        /// Liefert die FinRe-ZIs zu einer Rechnung bzw. Zahlung.
        /// </summary>
        /// <param name="context">Torderel-Context.</param>
        /// <param name="param">Parameter vom Typ <see cref="FinReInfoPZi" />.</param>
        /// <returns>Liste von IZusatzattributOhneTyp-Objekten</returns>
        ServiceResultValueErrorContainerBase<List<IZusatzattributOhneTyp>> GetFinReZIs(Context context, FinReInfoPZi param);

        /// <summary>
        /// Liest ZIs in Abhängigkeit Beleg
        /// </summary>
        /// <param name="context">Torderel-Context.</param>
        /// <param name="param">Parameter vom Typ <see cref="FinReInfoPZi" />.</param>
        /// <returns><see cref="FinreErgebnis"/></returns>
        ServiceResultValueErrorContainerBase<FinreErgebnis> GetFinReZIzurRechnung(Context context, FinReInfoPZi param);

        /// <summary>
        /// Wird die Finanzrechnung verwendet
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="belegdatum">Belegdatum</param>
        /// <returns>true, wenn FInanzrechnung verwendet wird</returns>
        ServiceResultValueBase<bool> NutzungFinanzrechnung(Context context, DateTime belegdatum);

        /// <summary>
        /// Gibt die Fensterart des Buchungsfensters zurück.
        /// </summary>
        /// <param name="context">Torderel-Context.</param>
        /// <param name="param">Parameter vom Typ <see cref="ParameterFinReZahlungsCheck" />.</param>
        /// <returns>Fensterart.</returns>
        ServiceResultValueBase<string> GetBuchenFensterart(Context context, ParameterFinReZahlungsCheck param);

        /// <summary>
        /// Erzeugt einen Zi-D-Finanzrechnung bei Generalumkehr
        /// </summary>
        /// <param name="context">Torderel-Context.</param>
        /// <param name="zusatzattributOhneTyp">Zusatzinfo</param>
        /// <returns>Gibt erstellten Zi zurück.</returns>
        ServiceResultValueBase<IZusatzattributOhneTyp> CreateGeneralumkehrZi(Context context, IZusatzattributOhneTyp zusatzattributOhneTyp);
    }
}
