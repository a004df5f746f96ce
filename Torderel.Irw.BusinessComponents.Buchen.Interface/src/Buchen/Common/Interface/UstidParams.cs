/*
 * Serializable service parameters for checking an EU VAT ID: the EU country, the VAT ID digits and
 * a date.
 */
using System;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	#region UstidParams

	[Serializable]
	public class UstidParams : ServiceParametersBase
	{
		private string euland;
		private string ustidziffern;
		/// <summary>
		/// The date starts as DateTime.MinValue, which is the value an unset DateTime field would
		/// hold anyway.
		/// </summary>
		private DateTime datum = DateTime.MinValue;

		#region Properties

		public string EuLand
		{
			get { return this.euland; }
			set { this.euland = value; }
		}

		public string UstidZiffern
		{
			get { return this.ustidziffern; }
			set { this.ustidziffern = value; }
		}

		public DateTime Datum
		{
			get { return this.datum; }
			set { this.datum = value; }
		}
		#endregion Properties
	}
	#endregion UstidParams
}
