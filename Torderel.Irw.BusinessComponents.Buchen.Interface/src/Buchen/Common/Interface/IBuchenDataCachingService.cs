/*
 * Declares the cache contract for client data, account facts, business partners, batch info and
 * validation results. Each lookup takes a Context, and each account fact also takes an int
 * kontonummer. Partner data can be filled in bulk from a whole IBuchenContainer or TransferStapel,
 * or read one account at a time through GetGeschaeftspartner. WriteEmptyGeschaeftspartner takes a
 * list of account numbers. Clear has a parameterless form and a form taking BcLoeschauftragParams.
 * The collective-payment members form their own group with a separate ClearSammelzahlungCache.
 */
using System.Collections.Generic;

using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface.Business;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Interface zum Cachen von Stamm- und Mandantendaten.
	/// 
	/// Bei einem bcContext.Connect() sollten die Daten
	/// an den bcCommuinicator uebergeben werden.
	/// 
	/// Wird der bcCommunicator einmalig mittels Refresh()
	/// aller BusinessComponenten geleert, so sind die Daten
	/// wieder von der Datenbank zu laden.
	/// </summary>
	public interface IBuchenDataCachingService
	{
		/// <summary>
		/// The refresh state can be both read and set, so it can be replaced from outside the
		/// cache.
		/// </summary>
		RefreshInfo Refreshinfo
		{
			get;
			set;
		}

		/// <summary>
		/// Liefert Daten aus der Tabelle ADM zurueck.
		/// </summary>
		ServiceResultValueBase<IAllgemeineMdtDaten> GetAllgemeineMdtDaten(Context context);
		
		/// <summary>
		/// Liefert	Mandantendaten ausgehend von der entsprechenden hostbasierenden
		/// Datenstruktur zurück.
		/// </summary>
		ServiceResultValueRefreshInfoBase<IOposMandantendaten> GetOposMandantendaten(Context context);

		ServiceResultValueBase<bool> IsFremdwKonto(Context context, int kontonummer);

		ServiceResultValueBase<string> GetFremdwKontoWkz(Context context, int kontonummer);

		ServiceResultValueBase<bool> IsWaehrungsdiffKonto(Context context, int kontonummer);
		
		ServiceResultValueBase<bool> IsOpossachkonto(Context context, int kontonummer);
		
		ServiceResultValueBase<bool> IsGeschaeftspartner(Context context, int kontonummer);

		ServiceResultValueRefreshInfoBase<IExtendedGeschaeftspartnerFuerBuchen>
			GetGeschaeftspartner(Context context, int kontonummer);

		/// <summary>
		/// The two overloads fill the partner cache from either input form: an IBuchenContainer or
		/// a TransferStapel.
		/// </summary>
		ServiceResultRefreshInfoBase FillGeschaeftspartnerCache(Context context, IBuchenContainer buchenContainer);
		ServiceResultRefreshInfoBase FillGeschaeftspartnerCache(Context context, TransferStapel transferStapel);
		ServiceResultRefreshInfoBase WriteEmptyGeschaeftspartner(Context context, IList<int> ktonrlist);

		ServiceResultValueRefreshInfoBase<StapelInfo> GetStapelinfo(Context context, int stapelid);
		void Clear();
		void Clear(BcLoeschauftragParams param);


		/// <summary>
		/// Stores a validation result set under a batch id; GetErrorContainer takes the same kind
		/// of id to read one back.
		/// </summary>
		void CacheErrorContainer(int stapelidentifikator, IValidationResultCollection errorContainer);
		IValidationResultCollection GetErrorContainer(int stapelidentifikator);


		#region BC-Sammelzahlung
		void ClearSammelzahlungCache();
		Dictionary<int, ISammelzahlungKontoInfo> GetSammelzahlungKontoInfo();
		ISammelzahlungKontoInfo NewSammelzahlungKontoInfo();
		/// <summary>
		/// Unlike GetAllgemeineMdtDaten, this returns the client data unwrapped, with no service
		/// result around it.
		/// </summary>
		IAllgemeineMdtDaten GetSammelzahlungMandantendaten(Context context);
		#endregion
	}
}
