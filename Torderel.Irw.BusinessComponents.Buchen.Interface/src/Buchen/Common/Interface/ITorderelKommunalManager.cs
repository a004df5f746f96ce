/*
 * Declares the link to the municipal application. CheckAndProcess takes an input and an output
 * TransferStapel and also returns a TransferStapel, and DeleteBuchungSystem likewise returns a
 * batch. Confirm accepts either a whole batch or a list of anordnungsnummern. DeleteBuchung and
 * Rollback work on anordnungsnummern only, and DeleteBuchung takes a flag for deleting the batch.
 * StartAbgleichData returns a bool, while EndeAbgleichData returns nothing. Relevance and
 * configuration checks are asked per TorderelKommunalApp.
 */
using System.Collections.Generic;
using Torderel.Framework.Validation;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Contract interface fuer den TorderelKommunalService
	/// </summary>
	public interface ITorderelKommunalManager
	{
		ServiceResultValueErrorContainerBase<TransferStapel> CheckAndProcess(
			Context context, BuchenParameter buchenParameter, TransferStapel transferStapel, TransferStapel transferStapelOut);

		ServiceResultErrorContainerBase Confirm(Context context, TransferStapel transferStapel);

		ServiceResultErrorContainerBase Confirm(Context context, IEnumerable<int> anordnungsnummern);

		void Release();

		ServiceResultValueBase<bool> IsTorderelKommunalRelevant(Context context, TorderelKommunalApp application);

		ServiceResultErrorContainerBase DeleteBuchung(Context context, IEnumerable<int> anordnungsnummern, bool stapelloeschen);

		ServiceResultValueErrorContainerBase<TransferStapel> DeleteBuchungSystem(Context context, TransferStapel transferStapel);

		ServiceResultErrorContainerBase Rollback(Context context, IEnumerable<int> anordnungsnummern);

		bool StartAbgleichData(Context context, BuchenParameter buchenParameter, List<int> list);

		void EndeAbgleichData(Context context, BuchenParameter buchenParameter);

		ServiceResultErrorContainerBase CheckConfiguration(Context context, TorderelKommunalApp application);

		ServiceResultValueErrorContainerBase<bool> NotifyAdressatHasChanged(Context context, TorderelKommunalAdressSyncParams param);
	}
}
