/*
 * Declares the posting module. Activate takes a Context, while Deactivate and Refresh take none.
 * Each posting call takes a Context, a StapelInfo and one record: a fibu, opos or luf posting
 * record, and GeneriereUstSchl takes a fibu record. PruefeNabuBewArt is the only member that
 * returns an error container.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Contract interface for the BfrBuchenCom.
	/// </summary>
	public interface IComBuchungsmodulService
	{
		void Activate(Context context);
		void Deactivate();
		void Refresh();

		void GeneriereUstSchl(
			Context context,
			StapelInfo stapelinfo,
			ComFibuBuchungssatz fibusatz);

		void BucheFibusatz(
			Context context,
			StapelInfo stapelinfo,
			ComFibuBuchungssatz fibusatz);

		void BucheOpossatz(
			Context context,
			StapelInfo stapelinfo,
			ComOposBuchungssatz opossatz);

		void BucheLufsatz(
			Context context,
			StapelInfo stapelinfo,
			ComLufBuchungssatz lufsatz);

		ServiceResultErrorContainerBase PruefeNabuBewArt
			(Context context, StapelInfo stapelinfo, short nabubewegart, short ts1gruppe, short ts2gruppe);
	}
}
