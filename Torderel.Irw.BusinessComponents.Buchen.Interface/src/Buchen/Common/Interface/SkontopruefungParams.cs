/*
 * Carries the values of one posting line that a cash discount check needs: turnover, debit/credit
 * flag, the discount amount in EUR, account and contra account, currency code, exchange rate,
 * price currency code, two document fields and the document date. Callers set the properties one
 * by one. Clear puts every field back to zero, a space, an empty string or the minimum date.
 */
using System;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	#region SkontopruefungParams

	public class SkontopruefungParams
	{
		// membervariables
		private decimal m_busaUmsatz;
		private char    m_busaShkz;
		private decimal m_busaSkonto;
		/// <summary>
		/// Account and contra account are plain ints, and Clear sets both to 0.
		/// </summary>
		private int     m_busaKonto;
		private int     m_busaGegkto;
		private string  m_busaWkz;
		private decimal m_busaFwkurs;
		private string  m_busaPreiswkz;
		private string  m_busaBeleg1;
        private DateTime m_busaBelegdat;
		private string  m_busaBeleg2;

		#region properties

		/// <summary>Umsatz der Buchungszeile</summary>
		public decimal BusaUmsatz
		{
			get { return m_busaUmsatz; }
			set { m_busaUmsatz = value; }
		}
		
		/// <summary>Soll-/Habenkennzeichen</summary>
		public char BusaShkz
		{
			get { return m_busaShkz; }
			set { m_busaShkz = value; }
		}
		
		/// <summary>zu prüfender Skonto-Betrag [EUR]</summary>
		public decimal BusaSkonto
		{
			get { return m_busaSkonto; }
			set { m_busaSkonto = value; }
		}
		
		/// <summary>Konto der Buchungszeile</summary>
		public int BusaKonto
		{
			get { return m_busaKonto; }
			set { m_busaKonto = value; }
		}
		
		/// <summary>Gegenkonto der Buchungszeile</summary>
		public int BusaGegkto
		{
			get { return m_busaGegkto; }
			set { m_busaGegkto = value; }
		}
		
		/// <summary>Währungskennzeichen der Buchungszeile</summary>
		public string BusaWkz
		{
			get { return m_busaWkz; }
			set { m_busaWkz = value; }
		}
		
		/// <summary>Währungskurs der Buchungszeile</summary>
		public decimal BusaFwkurs
		{
			get { return m_busaFwkurs; }
			set { m_busaFwkurs = value; }
		}
		
		/// <summary>Preis-Währungskennzeichen der Buchungszeile</summary>
		public string BusaPreisWkz
		{
			get { return m_busaPreiswkz; }
			set { m_busaPreiswkz = value; }
		}
		
		/// <summary>1. Belegfeld</summary>
		public string BusaBeleg1
		{
			get { return m_busaBeleg1; }
			set { m_busaBeleg1 = value; }
		}

        /// <summary>Belegdatum</summary>
        public DateTime BusaBelegdat
		{
			get { return m_busaBelegdat; }
			set { m_busaBelegdat = value; }
		}
		
		/// <summary>2. Belegfeld</summary>
		public string BusaBeleg2
		{
			get { return m_busaBeleg2; }
			set { m_busaBeleg2 = value; }
		}
		#endregion properties

		/// <summary>
		/// Clear overwrites every field. Numbers become 0, the flag becomes a space, strings become
		/// empty rather than null, and the date becomes DateTime.MinValue. A new instance differs
		/// only in its strings, which start as null and flag '\0' until Clear runs.
		/// </summary>
		public void Clear()
		{
			m_busaUmsatz = 0;                               // Totalvalue
			// A space marks an unset debit/credit flag here, while SkontosammelkontoParams.Clear
			// uses '\0' for its flag. Code that tests for an unset flag must know which container
			// it reads.
			m_busaShkz = ' ';                               // Blank
			m_busaSkonto = 0;                               // Totalvalue
			m_busaKonto = 0;                                // TotalvalueInt32
			m_busaGegkto = 0;                               // TotalvalueInt32
			m_busaWkz = "";                                 // Blank
			// After Clear the exchange rate is 0, so a cleared instance carries no usable rate
			// until one is set again.
			m_busaFwkurs = 0;                               // TotalvalueIrwFloat
			m_busaPreiswkz = "";                            // Blank
			m_busaBeleg1 = "";                              // Blank
			// DateTime.MinValue is also what an unset DateTime field holds, so a new instance and
			// a cleared one have the same document date.
			m_busaBelegdat = DateTime.MinValue;             // MinDateTime
			m_busaBeleg2 = "";                              // Blank
		}
	}

	#endregion SkontopruefungParams
}
