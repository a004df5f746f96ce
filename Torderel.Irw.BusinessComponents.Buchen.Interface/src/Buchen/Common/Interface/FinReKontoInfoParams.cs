/*
 * A serializable service parameter that carries a single account number, which defaults to 0.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    [Serializable()]
	public class FinReKontoInfoParams : Torderel.Irw.Kernel.ServiceParametersBase
	{
		public int Kontonummer
		{
			get;
			set;
		}
	}
}
