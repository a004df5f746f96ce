using Torderel.Framework.WorkItemModel;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// Interface fuer Controller, die digitale Belege buchen koennen
	/// </summary>
	public interface ISupportDigitalesBelegBuchen
	{
		/// <summary>
		/// Liefert eine Instanz eines Workitems DigitaleBelegeBuchenWorkItem
		/// oder einer Subklasse
		/// </summary>
		WorkItem DigitaleBelegeBuchenWorkItem { get; }
	}
}
