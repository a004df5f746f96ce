/*
 * Identifies one posting record for a payment term lookup by batch identifier, document identifier
 * and split record counter. Clear sets all three back to zero.
 */
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	#region ZahlbedInfoParams

	public class ZahlbedInfoParams
	{
		// member variables
		private int m_Stapelidentifikator;
		private int m_Belegidentifikator;
		/// <summary>
		/// The split counter is a short, so it can hold at most 32767, while the two identifiers
		/// are ints.
		/// </summary>
		private short m_Splittsatzzaehler;

		#region properties

		/// <summary>Stapelidentifikator</summary>
		public int Stapelidentifikator
		{
			get { return m_Stapelidentifikator; }
			set { m_Stapelidentifikator = value; }
		}
		
		/// <summary>Belegidentifikator</summary>
		public int Belegidentifikator
		{
			get { return m_Belegidentifikator; }
			set { m_Belegidentifikator = value; }
		}
		/// <summary>Splittsatzzähler</summary>
		public short Splittsatzzaehler
		{
			get { return m_Splittsatzzaehler; }
			set { m_Splittsatzzaehler = value; }
		}
		#endregion properties

		/// <summary>
		/// All three fields at zero is the cleared state. A new instance starts out the same way,
		/// because numeric fields default to zero.
		/// </summary>
		public void Clear()
		{
			m_Stapelidentifikator = 0; // TotalValueInt32
			m_Belegidentifikator = 0;  // TotalValueInt32
			m_Splittsatzzaehler = 0;   // TotalValueShort
		}
	}
	#endregion ZahlbedInfoParams
}
