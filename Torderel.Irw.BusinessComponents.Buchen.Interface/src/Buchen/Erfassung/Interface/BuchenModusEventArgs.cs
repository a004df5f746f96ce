/*
 * Event data that carries one BuchenModus value. The property stores and returns the private field
 * unchanged, with no checks.
 */
using System;
using System.Xml.Serialization;
using Torderel.Framework.Diagnostics;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{	
	/// <summary>
	/// EventArgs-/Datenklasse für StateChanged-Information von Buchen-Komponenten
	/// </summary>
	public class BuchenModusEventArgs : EventArgs
	{
		private BuchenModus buchenModus;
		/// <summary/>
		public BuchenModus BuchenModus
		{
			get { return this.buchenModus; }
			set { this.buchenModus = value; }
		}
	}
}
