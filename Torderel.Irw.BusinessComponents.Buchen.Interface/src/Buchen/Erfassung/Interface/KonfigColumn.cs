/*
 * Column indexes 0 to 5 into the field configuration, running from field id and name to the flags
 * and the position.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// Die WerteFelder
	/// </summary>
	public static class KonfigColumn
	{
		public const short FeldId = 0;
		public const short Feldname = 1;
		public const short Anzeigen = 2;
		public const short Mussfeld = 3;
		public const short Schleppfeld = 4;
		public const short Position = 5;
	}
}
