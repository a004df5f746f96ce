/*
 * Service over the learned-entry store, split by kind: bank, cash and incoming or outgoing invoice
 * entries. Reads come in three shapes: full entries, entries with their positions, and summarized
 * entries that carry only position totals. The summarized bank and cash reads return the WithPos
 * types that RemoveBank and RemoveKasse accept, so an item from a summarized read can be handed
 * straight back for removal. The invoice reads and the summarized reads each have an lfdNr
 * overload, and the invoice docs give 0 as all entries. Plain reads return lists directly;
 * summarized reads wrap them in a service result.
 */
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Buchen.Lerndatei.Interface
{
	/// <summary>
	/// Service interface for calls to the lerndatei
	/// </summary>
	public interface ILerndateiService
	{
		/// <summary>
		/// Reads all bank entries in the lerndatei
		/// </summary>
		/// <param name="context">Context</param>
		/// <param name="param">LerndateiParams</param>
		/// <returns>IBubiLernBankList</returns>
        IBubiLernBankList GetBank(Context context, LerndateiParams param);

		/// <summary>
		/// Reads all rechnung eingangs entries in the lerndatei
		/// </summary>
		/// <param name="context">Context</param>
		/// <returns>IBubiLernRechnungList</returns>
        IBubiLernRechnungList GetRechnungEingang(Context context);

		/// <summary>
		/// Reads all rechnung eingangs entries in the lerndatei
		/// </summary>
		/// <param name="context">Context</param>
		/// <param name="lfdNr">Lfd. Nr. (0 für alle)</param>
		/// <returns>IBubiLernRechnungList</returns>
		IBubiLernRechnungList GetRechnungEingang(Context context, int lfdNr);

		/// <summary>
		/// Reads all rechnung ausgangs entries in the lerndatei
		/// </summary>
		/// <param name="context">Context</param>
		/// <returns>IBubiLernRechnungList</returns>
        IBubiLernRechnungList GetRechnungAusgang(Context context);

		/// <summary>
		/// Reads all rechnung ausgangs entries in the lerndatei
		/// </summary>
		/// <param name="context">Context</param>
		/// <param name="lfdNr">Lfd. Nr. (0 für alle)</param>
		/// <returns>IBubiLernRechnungList</returns>
		IBubiLernRechnungList GetRechnungAusgang(Context context, int lfdNr);

		/// <summary>
		/// Reads all kasse entries, with pos in the lerndatei
		/// </summary>
		/// <param name="context">Context</param>
		/// <returns>IBubiLernKasseWithPosList</returns>
        IBubiLernKasseWithPosList GetKasseWithPos(Context context);

		/// <summary>
		/// Reads all bank entries, with pos in the lerndatei
		/// </summary>
		/// <param name="context">Context</param>
		/// <returns>IBubiLernBankWithPosList</returns>
        IBubiLernBankWithPosList GetBankWithPos(Context context);

		/// <summary>
		/// Reads positions for one specified bank entry in the lerndatei
		/// </summary>
		/// <param name="context">Context</param>
		/// <param name="param">LerndateiParams</param>
		/// <returns>IBubiLernBankPosList</returns>
        IBubiLernBankPosList GetBankPosList(Context context, LerndateiParams param);

		/// <summary>
		/// Reads all kasse entries in the lerndatei for a given date, account and offsetaccount
		/// </summary>
		/// <param name="context">Context</param>
		/// <param name="param">LerndateiParams</param>
		/// <returns>IBubiLernKasseList</returns>
		IBubiLernKasseList GetKasse(Context context, LerndateiParams param);

		/// <summary>
		/// Reads only bank entries from the lerndatei. No p entries are read, only the totals of positions
		/// </summary>
		/// <param name="context">Context</param>
		/// <returns>IBubiLernBankWithPosList</returns>
        ServiceResultValueBase<IBubiLernBankWithPosList> GetLerndateiBankSummarized(Context context);

		/// <summary>
		/// Adds an lfdNr running number to the summarized bank read, returning the same wrapped
		/// IBubiLernBankWithPosList as the parameterless form above.
		/// </summary>
		ServiceResultValueBase<IBubiLernBankWithPosList> GetLerndateiBankSummarized(Context context, int lfdNr);

		/// <summary>
		/// Remove from the lerndatei all bank entries
		/// </summary>
		/// <param name="context">Context</param>
		/// <param name="whom">IBubiLernBankWithPos</param>
        void RemoveBank(Context context, IBubiLernBankWithPos whom);

		/// <summary>
		/// Reads all kasse entries (positions aren't read, only totals are) for a given date, account and offsetaccount
		/// from the lerndatei
		/// </summary>
		/// <param name="context">Context</param>
		/// <returns>IBubiLernKasseWithPosList</returns>
        ServiceResultValueBase<IBubiLernKasseWithPosList> GetLerndateiKasseSummarized(Context context);

		/// <summary>
		/// Cash counterpart of the lfdNr overload above, returning IBubiLernKasseWithPosList
		/// wrapped in a service result.
		/// </summary>
		ServiceResultValueBase<IBubiLernKasseWithPosList> GetLerndateiKasseSummarized(Context context, int lfdNr);

		/// <summary>
		/// Remove from the lerndatei all kasse entries for a given date, account and offsetaccount
		/// </summary>
		/// <param name="context">Context</param>
		/// <param name="whom">IBubiLernKasseWithPos</param>
        void RemoveKasse(Context context, IBubiLernKasseWithPos whom);

        /// <summary>
        /// Removes one invoice entry; unlike RemoveBank and RemoveKasse it takes the plain
        /// IBubiLernRechnung, the element type of the lists that GetRechnungEingang and
        /// GetRechnungAusgang return, as the invoice reads in this interface have no WithPos
        /// variant.
        /// </summary>
        void RemoveRechnung(Context context, IBubiLernRechnung whom);
	}
}
