/*
 * Silent modes for the booking line; None, the default, means no silent mode applies.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares
{
	public enum BuchungszeileSilentModus
	{
		None,
		SilentVorschlagsAutomatik,
		SilentBereichsweiseAendern,
		SilentBereichsweiseAendernOhneHinweis
	}
}
