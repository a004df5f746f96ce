/*
 * Four events offered to other work items: ChangeBuchung carries BuchungEventArgs, while the
 * Escape, Plus and change-to-line events carry plain EventArgs, so handlers learn only that they
 * happened.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// ein Interface, mit dem Buchungsevents anderen Workitems bereitgestellt werden können.
	/// Es kann aktuell nur ein einziges Workitem (bei WorkitemExtensions in der Regel direkt
	/// in der "Grid-Workitem") verwendet werden, welches dieses Interface implementiert
	/// </summary>
	public interface ISupportBuchenEvents
	{
		event EventHandler<BuchungEventArgs> ChangeBuchung;

		event EventHandler EscapePressed;

		event EventHandler PlusPressed;

        event EventHandler ChangeToBuchungszeile;
	}
}
