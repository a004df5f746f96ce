/*
 * Pairs a converter type name with an IFilter so both can be passed to a supplementary information
 * converter and read back. The properties only store and return the values, without any checks.
 */
using System;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	#region ZiConverterFilterInfo

	/// <summary>
	/// Containerklasse mit dessen Objekten fuer die
	/// Zusatzinformationen-Converter benoetigte Parameter uebergeben bzw. zurueckgenommen
	/// werden koennen.
	/// </summary>
	public class ZiConverterFilterInfo 
	{
		/// <summary>
		/// Der Typname des Zusatzinformationen-Converters
		/// </summary>
		public string TypeName
		{
			get { return this.typeName; }
			set { this.typeName = value; }
		}

		/// <summary>
		/// Filterparameter des Zusatzinformationen-Converters
		/// </summary>
		public IFilter Filter
		{
			get { return this.filter; }
			set { this.filter = value; }
		}

		/// <summary>
		/// Both fields stay null until they are set, because the class has no constructor.
		/// </summary>
		private IFilter filter;
		private string  typeName;
	}

	#endregion ZiConverterFilterInfo
}
