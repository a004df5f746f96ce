/*
 * Service for bank account transactions: read statements and banks, delete, count per bank, and
 * compute opening and closing balances per bank and booking date. The count and both balances come
 * wrapped in service results, while the two list reads return their lists directly.
 */
using Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface.Business;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface
{
	public interface IKontoumsatzService
	{
		IBubiKontoauszugList GetKontoauszug(Context context, KontoumsatzParams param);

		IBubiBankList GetBanken(Context context, BankParams param);

        ServiceResultErrorContainerRefreshInfoBase Delete(Context context, DeleteParams param);

        ServiceResultValueBase<int> Count(Context context, int bankID);

        /// <summary>
        /// Pairs with GetEndbestand below; both take the same bank ID and booking date and return a
        /// decimal in a service result.
        /// </summary>
        ServiceResultValueBase<decimal> GetAnfangsbestand(Context context, int bankID, System.DateTime buchungsdatum);

		/// <summary>
		/// Berechnet den Endbestand vor dem angegebenen Datum
		/// </summary>
		/// <param name="context"></param>
		/// <param name="bankID"></param>
		/// <param name="buchungsdatum"></param>
		/// <returns></returns>
        ServiceResultValueBase<decimal> GetEndbestand(Context context, int bankID, System.DateTime buchungsdatum);
	}
}
