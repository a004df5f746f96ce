/*
 * Two read/write values attached to cost information, a free text and a switch; both have setters,
 * so one object serves reading and writing.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kost.Interface.Business
{
	/// <summary>
	/// Interface, mit dem die Zusatzdaten von Kostinformationen gesetzt und ausgelesen werden können
	/// </summary>
	public interface IKostZusatzData
	{
		/// <summary>
		/// Zusatztext aus den Zusatzdaten der Kostendisposition, der z.B.
		/// zusätzlich zur Kostenstellenwahl eingegeben werden muß
		/// </summary>
		string ZusatzText
		{
			get;
			set;
		}

		/// <summary>
		/// Schalter, um die Deckungskontrolle für die Kostenstelle abzuschalten
		/// </summary>
		bool Unterstuetzen
		{
			get;
			set;
		}
	}
}
