/*
 * View contract exposing one read/write date for deleting account transactions.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface
{
	public interface IKontoumsatzLoeschenView
	{
		DateTime DeleteDate { get; set; }
	}
}
