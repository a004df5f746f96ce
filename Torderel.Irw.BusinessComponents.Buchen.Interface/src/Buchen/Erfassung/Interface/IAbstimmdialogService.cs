using System.ServiceModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// Der AbstimmdialogService bietet Services für den Abstimmdialog an
	/// </summary>
	public interface IAbstimmdialogService
	{
		/// <summary>
		/// Stellt eine Liste von Belegen (einzelne Belege, Beleggruppen) bereit. (Der Inhalt richtet sich
		/// nach der Sortierung die im BuchenInfrastrukturProvider gesetzt ist
		/// </summary>
		/// <param name="context">Der Kontext des Services</param>		
		/// <returns>Das Ergebnis des Services</returns>
		ServiceResultValueBase<IBelegList> GetBelegList(Context context, AbstimmdialogParams param);
	}
}
