/*
 * Input for the currency difference run: the list of account/invoice items to check, the receipt
 * date and the batch record. CheckList starts null and is not created here.
 */
using System;
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
	/// <summary>
	/// Datenklasse.
	/// </summary>
	public class WaehrungsdiffParameter
	{
		public IList<WaehrungsdiffItem> CheckList { get; set; }
		public DateTime Belegdatum { get; set; }
        public IStapel Stapelsatz { get; set; }
	} // class
} // ns.  
