/*
 * Instant-capture work item with one state query and one Check entry that takes a document key and
 * a user-request flag.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Interface
{
	public interface ISoforterfassungKreditWorkItem
	{
		/// <summary>
		/// liefert true, wenn FANY-Soforterfassung aktiv ist
		/// </summary>
		bool IsActive { get; }

		/// <param name="belegKey"><see cref="BelegKey"/></param>
		/// <param name="userRequest">Der Benutzer selbst hat die FANY-SE aktiviert</param>
		void Check(BelegKey belegKey, bool userRequest);
	}
}
