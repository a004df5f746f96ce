/*
 * A single EventHandler without payload; handlers receive only sender and EventArgs, so any data
 * they need must come from elsewhere.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// Am StartingVkzRelevantAction können in Hintergrundaktionen vkz-relevante Operationen erledigt werden.
	/// StartingVkzRelevantAction wird aufgerufen, bevor die Chain beim Buchungssatz zum VKZ-Target geht.
	/// </summary>
	public interface IInformAboutVkzRelevantActions
	{
		event EventHandler StartingVkzRelevantAction;
	}
}
