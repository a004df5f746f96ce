/*
 * Declares the Aufteilung as a stateful work item. StartFibuAufteilung begins from either an
 * IBuchenContainer or existing SiAufteilung data. The ChangeValues calls,
 * AddLastEntryInFibuAufteilung and DeletedFibuAufteilung then adjust the split lines,
 * ProcessedFibuAufteilung reports whether the Aufteilung is finished, and EndFibuAufteilung closes
 * it and returns the final SiAufteilung. Nearly every step returns SiAufteilung totals, which a
 * caller carries into the next call or reads from AufteilungData. Silentmodus and the kommunal
 * flag go to both start and end, and in SilentModus the Aufteilung empties its containers.
 */
using System;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
	/// <summary>
	/// Workitemcontrol zum Ändern von erfaßten Zeilen eines Stapels.
	/// </summary>
	public interface IFibuAufteilenWorkItem
	{
        /// <summary>
        /// Read-only list of voucher keys held by the work item. It uses the same BelegKey type
        /// that AddLastEntryInFibuAufteilung adds one at a time and that DeletedFibuAufteilung
        /// receives as a list.
        /// </summary>
        BelegKeyList AuftBelegKeyList { get; }
	    /// <summary>
		/// Startet die Aufteilung.
		/// </summary>
		/// <param name="buchenContainer">Buchenkontainer</param>
		/// <param name="modus">Die Ebene, auf der aufgeteilt wird. Ein Member der Enumeration
		///   ::Aufteilungsmodus.</param>
		/// <param name="silentmodus">Im Silentmode leert die Aufteilung ihre Container. (Siehe auch
		///   ::Silentmodus)</param>
		/// <param name="datacachemanager">DataCacheManager</param>
		/// <param name="periodeBis">Die letzte erfaßbare Periode.</param>
		/// <returns>Aufteilungsdaten</returns>
		SiAufteilung StartFibuAufteilung(IBuchenContainer buchenContainer, Torderel.Irw.BusinessComponents.Buchen.Common.Interface.Aufteilungsmodus modus, Silentmodus silentmodus, IDataCacheManager datacachemanager, DateTime periodeBis, bool kommunal);

		/// <summary>
		/// Startet die Aufteilung.
		/// </summary>
		/// <param name="auftData">Aufteilungsdaten</param>
		/// <param name="modus">Die Ebene, auf der aufgeteilt wird. Ein Member der Enumeration
		///   ::Aufteilungsmodus.</param>
		/// <param name="silentmodus">Im Silentmode leert die Aufteilung ihre Container. (Siehe auch
		///   ::Silentmodus)</param>
		/// <param name="datacachemanager">DataCacheManager</param>
		/// <param name="periodeBis">Die letzte erfaßbare Periode.</param>

		/// <returns>Aufteilungsdaten</returns>
		SiAufteilung StartFibuAufteilung(SiAufteilung auftData, Torderel.Irw.BusinessComponents.Buchen.Common.Interface.Aufteilungsmodus modus, Silentmodus silentmodus, IDataCacheManager datacachemanager, DateTime periodeBis, bool kommunal);

		/// Prüft, ob die Aufteilung fertig ist.
		/// @return @a true, wenn die Aufteilung fertig ist, sonst @a false.
		/// 
		bool ProcessedFibuAufteilung();

		/// Fügt den letztmalig durch Hinzunahme eines neue entstandenen Eintrag in die Liste 
		/// der Aufteilungszeilen ein.
		void AddLastEntryInFibuAufteilung(BelegKey belegkey);

		/// Löscht alle aufgeteilten Zeilen. Der Speichermodus bestimmt das Zielmedium.
		/// Bei Erfolg wird @a true zurückgegeben, sonst @a false.
		/// 
		bool DeletedFibuAufteilung(BelegKeyList deleteList);

		/// Beendet die Aufteilung. und gibt die Aufteilungsdaten zurück.
		/// @param silentmodus Im Silentmode leert die Aufteilung ihre Container 
		/// (Siehe auch Silentmodus).
		/// 
		SiAufteilung EndFibuAufteilung(Silentmodus silentmodus, bool kommunal);

		/// <summary>
		/// Read-write, unlike the totals returned by the Start, Change and End methods; the setter
		/// lets a caller replace the SiAufteilung kept between calls.
		/// </summary>
		SiAufteilung AufteilungData
		{
			get;
			set;
		}

        /// <summary>
        /// Inkrementiert eine (beliebige) Aufteilungsposition.
        /// </summary>
        /// <param name="bAufteilungFinished">Ermittelt, ob die Aufteilung beendet</param>
        /// <returns>Anpassungen an den Gesamtdaten</returns>
		SiAufteilung ChangeValuesFibuAufteilung(ref bool bAufteilungFinished);

		/// <summary>
        /// Ändert in den Aufteilungsdaten- und in den Aufteilungscontainern die übergebebenen
        /// Werte und die daraus berechneten Werte.
		/// </summary>
		/// <param name="auftData">SiAufteilung: Gesamtdaten, Anpassung im Layout in VB_WkbFrame notwendig!</param>
        /// <returns>Anpassungen an den Gesamtdaten</returns>
		SiAufteilung ChangeAllValuesFibuAufteilung(SiAufteilung auftData);

        /// <summary>
        /// Setzt den Aufteilungsmodus neu.
        /// </summary>
        /// <param name="neuerModus">Neuer Aufteilungsmodus</param>
        void SetAufteilungsModus(Torderel.Irw.BusinessComponents.Buchen.Common.Interface.Aufteilungsmodus neuerModus);

        /// <summary>
        /// Wird benötigt für die Ermittlung ob der neue Aufteilungsbutton bei Wiederkehrende Buchung 
        /// oder der alte Aufteilungsbutton in der Erfassung angezeigt wird, wenn man im Normalmodus 
        /// aufteilen will, in den anderen modi ist er (im Aufrufer) immer gehidet.
        /// </summary>
        /// <returns>true, if aktuelle Aufteilung wegen Skontogrenze überschritten gestoppt worden ist</returns>
        bool IsAuftEndeWegenSkontogrenze();

        /// <summary>
        /// Hole letzte skontofaehigen Perskto aus den Containern.
        /// </summary>
        /// <returns>Perskto</returns>
        int GetLastPerskto();
        
        /// <summary>
        /// Returns two values through ref parameters, so callers must pass initialized variables.
        /// It pairs the account number with its Kontorolle from the Erfassung namespace, whereas
        /// GetLastPerskto returns only a number.
        /// </summary>
        void GetLastKto(ref int kontonummer, ref Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface.Kontorolle kontorolle);
	}
}
