/*
 * A serializable parameter set based on ServiceParametersBase that names a batch, an optional
 * document-group counter and an account number. The properties store their values unchanged.
 */
using System;
using Torderel.Irw.Kernel;
using System.Xml.Serialization;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Data;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	[Serializable]
	public class AbstimmdialogParams : Torderel.Irw.Kernel.ServiceParametersBase
	{  
		private int stapelidentifikator;

		public int Stapelidentifikator
		{
			get { return stapelidentifikator; }
			set { stapelidentifikator = value; }
		}

		/// <summary>
		/// The counter is nullable, so a missing counter (null) stays distinct from 0.
		/// </summary>
		private System.Nullable<short> beleggruppenzaehler;

		public System.Nullable<short> Beleggruppenzaehler
		{
			get { return beleggruppenzaehler; }
			set { beleggruppenzaehler = value; }
		}

		private int kontonummer;

		public int Kontonummer
		{
			get { return kontonummer; }
			set { kontonummer = value; }
		}
	}
}
