/*
 * Controller-side quick-correction start: takes sender, document key and parameters but no
 * Context, unlike the method in ISchnellkorrekturManager.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// interface to support method calls for schnellkorrektur from different GUI controllers
	/// </summary>
	public interface ISupportSchnellkorrektur
	{
		void StartSchnellkorrektur(object sender, BelegKey belegKey, SchnellkorrekturParams schnellkorrekturParams);
	}
}
