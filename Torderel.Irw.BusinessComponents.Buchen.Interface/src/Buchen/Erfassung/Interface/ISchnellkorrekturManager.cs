/*
 * Manager-level entry for quick correction; unlike ISupportSchnellkorrektur, this signature also
 * takes an explicit Context besides sender, document key and parameters.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	public interface ISchnellkorrekturManager
	{
		/// <summary>
		/// Startet die Schnellkorrektur
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="context"></param>
		/// <param name="belegKey"></param>
		/// <param name="schnellkorrekturParams"></param>
		void StartSchnellkorrektur(object sender, Context context, BelegKey belegKey, SchnellkorrekturParams schnellkorrekturParams);
	}
}
