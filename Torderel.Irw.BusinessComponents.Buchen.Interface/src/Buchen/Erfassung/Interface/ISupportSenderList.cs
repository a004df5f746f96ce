/*
 * Registers and unregisters sender objects in a list the implementer keeps.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	public interface ISupportSenderList
	{
		void AddToSenderList(Object sender);

		void RemoveFromSenderList(Object sender);
	}
}
