/*
 * Exposes the selection as document keys: every selected row as one BelegKeyList and the focused
 * row as one BelegKey, both read-only.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// Dieses Interface ermoeglicht es einem Key-/Value-PropertyContainer, Informationen zu den
	/// aktuell gewaehlten Objekten (SelectedRows) und zum aktuell fokussierten Objekt (ActiveRow)
	/// aus dem Workspace des IRW-Bereiches zu holen.
	/// </summary>
	public interface ISupportSelectedItems
	{
        BelegKeyList SelectedRows { get; }
	    BelegKey ActiveRow { get; }
	}
}
