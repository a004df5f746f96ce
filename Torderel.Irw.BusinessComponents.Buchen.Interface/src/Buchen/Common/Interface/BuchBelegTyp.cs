namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Enumwert beschreibt den aktuellen Belegtyp der Bulli (BelegStandard intern auch BelegNeutral, hier für BelegKleindifferenz und später auch nicht-kontenbasierter Mobile-Bericht ein weiterer Wert mit Namen BelegNeuBereitsGesichert erforderlich).
	/// </summary>
	public enum BuchBelegTyp
	{
		/// <summary>
		/// Standardbeleg
		/// </summary>
		BelegStandard = 0,

		/// <summary>
		/// Kleindifferenzbeleg oder Mittelbewirtschaftungsbeleg
		/// </summary>
		BelegKleindifferenz,
		Kontoauszug = 2,
		Normalbeleg = 3
	};
}
