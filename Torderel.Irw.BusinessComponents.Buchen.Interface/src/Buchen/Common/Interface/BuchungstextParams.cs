/*
 * Serializable request carrying one running booking-text number, which is 0 until assigned and is
 * not checked here.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Buchungstext.
    /// </summary>
    [Serializable]
    public class BuchungstextParams : Torderel.Irw.Kernel.ServiceParametersBase
    {
        #region Public Members

        private int lfdNr;
        /// <summary>
        /// Laufende Buchungstextnummer
        /// </summary>
        public int LfdNr
        {
            get { return lfdNr; }
            set { lfdNr = value; }
        }
        #endregion
    }
}
