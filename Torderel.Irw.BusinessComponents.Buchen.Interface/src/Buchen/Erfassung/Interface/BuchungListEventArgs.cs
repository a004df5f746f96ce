/*
 * Cancelable event data that carries a list of document keys for the handler to work through.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Framework.Diagnostics;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{	
	/// <summary>
	/// EventArgs-/Datenklasse für StateChanged-Information von Buchen-Komponenten
	/// </summary>
	public class BuchungListEventArgs : CancelEventArgs
	{
		#region private Klassenvariablen
		/// <summary>
		/// The list is created once and exposed only through a getter. Handlers fill or empty this
		/// instance and cannot replace it.
		/// </summary>
		private BelegKeyList belegKeyList = new BelegKeyList();
		#endregion private Klassenvariablen
		
		#region properties
		/// <summary>
		/// Liste von BelegeKeys, die im Event-Handler abgearbeitet werden sollen
		/// </summary>
		public BelegKeyList BelegKeyList
		{
			get
			{
				return this.belegKeyList;
			}
		}
		#endregion properties
	}   
}
