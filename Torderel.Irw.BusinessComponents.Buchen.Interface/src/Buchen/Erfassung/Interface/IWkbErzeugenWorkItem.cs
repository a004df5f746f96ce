/*
 * Single entry point that runs the Wkb creation step for one document key.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// Interface for accessing IWkbErzeugenWorkItem 
	/// </summary>
	public interface IWkbErzeugenWorkItem
	{
		void RunWkbErzeugen(Torderel.Irw.BusinessComponents.Common.Buchen.Interface.BelegKey belegKey);
	}
}
