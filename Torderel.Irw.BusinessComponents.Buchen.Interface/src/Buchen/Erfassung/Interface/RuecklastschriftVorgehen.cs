/*
 * Values are pinned at 0 to 2; ErneuterEinzugPerLastschrift is the zero default.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// Defines different options for the handling of rücklastschriften
	/// </summary>
	public enum RuecklastschriftVorgehen
	{
		ErneuterEinzugPerLastschrift = 0,
		UmstellungAufMahnung = 1,
		ForderungenEndgueltigStornieren = 2
	}
}
