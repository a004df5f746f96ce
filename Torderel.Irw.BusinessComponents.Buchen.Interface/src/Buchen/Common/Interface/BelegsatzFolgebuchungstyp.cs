/*
 * Kind of the follow-up booking a booking record stands for (Belegsatz.Folgebuchungstyp); a plain
 * booking line is Buchungszeile.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	public enum BelegsatzFolgebuchungstyp
	{
		Buchungszeile = 0
	}
}
