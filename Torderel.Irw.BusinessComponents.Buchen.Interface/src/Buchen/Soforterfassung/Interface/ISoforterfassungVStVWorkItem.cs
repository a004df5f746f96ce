/*
 * VStV instant capture: switched on or off through Activate, queried through IsInstalled and
 * IsActive, and fed per booking. ShowVStVDlg builds the dialog data from the batch header, the
 * document's additional attributes, the document, the booking line and its link; SaveEUVVData
 * stores report data for the last booked key; Delete removes captured lines and ClearData empties
 * the cache. userCalled defaults to true, so callers that omit it count as user calls.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Interface
{
	/// <summary>
	/// IsActive has only a getter, so state changes go through Activate and its bool result; Delete
	/// takes the same ReadOnlyCollection&lt;string&gt; shape as
	/// ISoforterfassungEstWorkItem.CheckDelete.
	/// </summary>
	public interface ISoforterfassungVStVWorkItem
	{
		/// <summary>
		/// Die SE wird ein- bzw. ausgeschaltet. Insbesondere darf die umsatzsteuerliche Behandlung deaktiviert werden
		/// </summary>
		/// <param name="turnOn"></param>
		/// <returns></returns>
		bool Activate(bool turnOn);

		/// <summary>
		/// Hat man den VST-V auf dem Rechner?
		/// </summary>
		/// <returns></returns>
		bool IsInstalled();

		/// <summary>
		/// Liefert true, wenn die VStV-Soforterfassung aktiv ist
		/// </summary>
		bool IsActive{get;}

		/// <summary>
		/// Lösche bereits erfasste VStV-Zeilen (sei es dass alle oder diejenigen, die angegeben worden sind)
		/// </summary>
		/// <param name="zusatzinfoList"></param>
		void Delete(ReadOnlyCollection<string> zusatzinfoList);

		/// <summary>
		/// Speichert Daten für den Vorsteuerbericht
		/// </summary>
		/// <param name="bk">BelegKey der zuletzt gebuchten Buchung</param>
		void SaveEUVVData(BelegKey bk);

		/// <summary>
		/// FinancialData für den VStV-Dialog erzeugen und an diesen übergeben
		/// </summary>
		/// <param name="stapelView">Stapelkopf</param>
		/// <param name="zusatzAttributOhneTypList">Zusatzinfos des intern verwalteten Beleges</param>
		/// <param name="beleg">Beleg als aktuelle Erfassungsparameter</param>
		/// <param name="belegsatz">Buchungssatz</param>
		/// <param name="beleglink"></param>
		/// <param name="showDialogOnlyForExistingZI">Der VSTV-Dialog soll nur angezeigt werden, wenn schon vorher Zusatzinfos vorhanden sind</param>
		/// <param name="userCalled"></param>
		void ShowVStVDlg(IBuchungsstapelView stapelView, List<IZusatzattributOhneTyp> zusatzAttributOhneTypList, IBeleg beleg, IBelegsatz belegsatz, BelegLink beleglink,
			bool showDialogOnlyForExistingZI, bool userCalled = true);

		/// <summary>
		/// Löscht alle im FIDI-Cache verbliebene Daten
		/// </summary>
		void ClearData();
	}
}
