/*
 * Declares the booking engine's posting contract. Most steps come as two overloads, one taking an
 * IBuchenContainer and one taking a TransferStapel, so both input forms get the same set of steps.
 * These are the automatic split check with VAT key generation, VAT key generation alone, posting,
 * and posting with automatic split. PrepareBuchen takes a Context, while ReleaseBuchen takes none.
 */
using System.Collections.Generic;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	public interface IBuchungsmaschineService
	{
		void PrepareBuchen(Context context);
		void ReleaseBuchen();

		#region aufgesplittete Methoden fuer UC

		ServiceResultValueErrorContainerBase<bool> PruefeAutomAufteilenUndGeneriereUstSchl(
			Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer);
		ServiceResultValueErrorContainerBase<bool> PruefeAutomAufteilenUndGeneriereUstSchl(
			Context context, BuchenParameter buchenParameter, TransferStapel transferStapel);



		ServiceResultErrorContainerBase GeneriereUstSchl(
			Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer);
		ServiceResultErrorContainerBase GeneriereUstSchl(
			Context context, BuchenParameter buchenParameter, TransferStapel transferStapel);

		
		/// <summary>
		/// Plain Buche returns errors and refresh info but no value; BucheMitAutomAufteilen also
		/// returns a Buchungsergebnis.
		/// </summary>
		ServiceResultErrorContainerRefreshInfoBase Buche(
			Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer);
		ServiceResultErrorContainerRefreshInfoBase Buche(
			Context context, BuchenParameter buchenParameter, TransferStapel transferStapel);

		ServiceResultValueErrorContainerRefreshInfoBase<Buchungsergebnis> BucheMitAutomAufteilen(
			Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer);
		ServiceResultValueErrorContainerRefreshInfoBase<Buchungsergebnis> BucheMitAutomAufteilen(
			Context context, BuchenParameter buchenParameter, TransferStapel inTfStapel);
		#endregion

		ServiceResultValueErrorContainerRefreshInfoBase<Buchungsergebnis> BucheOposeingabe(
			Context context, IOposEingabe oposeingabe);

		ServiceResultErrorContainerRefreshInfoBase Delete(
			Context contextIn, DeleteDataParams deleteparams);

		/// <summary>
		/// Takes one TransferBeleg and a list of FinreBuchungAufteilung and returns a list of
		/// TransferBeleg, with no error container in the result.
		/// </summary>
		ServiceResultValueBase<List<TransferBeleg>> GetFinreAufgeteilteBelege
			(Context context, List<FinreBuchungAufteilung> finreBuchungAufteilungs, TransferBeleg inTfBeleg);
	}
}
