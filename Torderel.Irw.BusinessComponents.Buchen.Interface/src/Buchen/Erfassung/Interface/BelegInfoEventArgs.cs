/*
 * Adds a BelegInfoUmfang value to the single-document event data. A handler therefore gets batch,
 * document identifier, that value and the Cancel flag together.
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
	public class BelegInfoEventArgs : BuchungEventArgs
	{
		#region private Klassenvariablen
		/// <summary>
		/// Holds its enum's zero value until set.
		/// </summary>
		private BelegInfoUmfang belegInfoUmfang;
		#endregion private Klassenvariablen

		#region properties
		/// <summary/>
		public BelegInfoUmfang BelegInfoUmfang
		{
			get
			{
				return this.belegInfoUmfang;
			}
			set
			{
				this.belegInfoUmfang = value;
			}
		}
		#endregion properties
	}
}
