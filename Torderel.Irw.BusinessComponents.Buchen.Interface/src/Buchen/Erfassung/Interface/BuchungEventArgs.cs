/*
 * Cancelable event data that names one document by batch and document identifier. Both properties
 * read and write through one BelegKey instead of fields of their own.
 */
using System;
using System.Xml.Serialization;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Framework.Diagnostics;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{	
	/// <summary>
	/// EventArgs-/Datenklasse für StateChanged-Information von Buchen-Komponenten
	/// </summary>
	public class BuchungEventArgs : System.ComponentModel.CancelEventArgs
	{
		/// <summary/>
		public int Stapelidentifikator
		{
			get
			{
				return this.belegKey.Stapelidentifikator;
			}
			set
			{
				this.belegKey.Stapelidentifikator = value;
			}
		}

		/// <summary/>
		public int Belegidentifikator
		{
			get
			{
				return this.belegKey.Belegidentifikator;
			}
			set
			{
				this.belegKey.Belegidentifikator = value;
			}
		}

		/// <summary>
		/// The key is created together with the event data and never replaced, so the getters and
		/// setters above work immediately.
		/// </summary>
		private BelegKey belegKey = new BelegKey();
	}
}
