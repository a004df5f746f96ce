/*
 * Holds the document date, the last personal account and the debit/credit flag for the discount
 * collective account. Clear resets them to DateTimeHelper.BlankDate, 0 and '\0'.
 */
using System;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	#region SkontosammelkontoParams

	public class SkontosammelkontoParams
	{
		private DateTime belegdatum;
		private int letztesPersonenkonto;
		private char shkzSkontosammelkonto;
		#region properties
		public DateTime Belegdatum
		{
			get { return belegdatum; }
			set { belegdatum = value; }
		}

		public int LetztesPersonenkonto
		{
			get { return letztesPersonenkonto; }
			set { letztesPersonenkonto = value; }
		}

		public char SHKzSkontosammelkonto
		{
			get { return shkzSkontosammelkonto; }
			set { shkzSkontosammelkonto = value; }
		}
		#endregion properties

		public void Clear()
		{
            // The date is reset to DateTimeHelper.BlankDate here, not to DateTime.MinValue as in
            // the other containers.
            belegdatum = DateTimeHelper.BlankDate;
			letztesPersonenkonto = 0;
			// '\0' marks an unset flag here, unlike the space that SkontopruefungParams uses.
			shkzSkontosammelkonto = '\0';
		}
	}
	#endregion SkontosammelkontoParams
}
