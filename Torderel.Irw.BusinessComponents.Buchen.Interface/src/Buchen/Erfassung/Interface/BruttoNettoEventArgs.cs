/*
 * Event data that carries a single flag, BAufteilungAktiv. The property stores and returns the
 * private field with no checks.
 */
using System;
using System.Xml.Serialization;
using Torderel.Framework.Diagnostics;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{	
	/// <summary>
	/// EventArgs-/Datenklasse für StateChanged-Information von Buchen-Komponenten
	/// </summary>
	public class BruttoNettoEventArgs : EventArgs
	{
		private bool bAufteilungAktiv;
		/// <summary/>
		public bool BAufteilungAktiv
		{
			get { return this.bAufteilungAktiv; }
			set { this.bAufteilungAktiv = value; }
		}
	}
}
