/*
 * Contract for a booking-line controller: it sets up focus, looks up an exchange rate, lists the
 * batch numbers edited so far and exposes two document keys, one of them a settable cursor.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	public interface IBuchungszeileWorkItem
	{
		bool Korrektur { get; }
		void InitializeFocus();
		/// <summary>
		/// kurs is passed by ref, so the caller's value goes in and the implementation may
		/// overwrite it with the rate it finds.
		/// </summary>
		void GetAutomatikKurs(ref decimal kurs, string fremdwaehrung, DateTime datum);
		IList<int> BearbeiteteStapel { get; }
		BelegKey VirtualCursor
		{
			get;
			set;
		}
		BelegKey CurrentBelegKey
		{
			get;
		}
		void Clear();
	}
}
