/*
 * Serializable request that chooses through ParamsInhalt how documents are processed, as a whole
 * or one at a time, and carries the batch and document identifiers the processing targets.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Dient der Wahl des ParameterObjektes beim Belegkomplett- bzw. -einzelverarbeiten
    /// </summary>
    [Serializable]
    public class BuchenDataParams : Torderel.Irw.Kernel.ServiceParametersBase
    {
        #region Public Members

        /// <summary>
        /// Defaults to EinzelnerBeleg, so a caller that sets only the identifiers gets
        /// single-document handling.
        /// </summary>
        private ParamsInhalt buchenDataParamsArt = ParamsInhalt.EinzelnerBeleg;
        /// <summary>
        /// setzt den Verwendungskontext
        /// </summary>
        public ParamsInhalt BuchenDataParamsArt
        {
            get { return buchenDataParamsArt; }
            set { buchenDataParamsArt = value; }
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Both identifiers stay 0 until assigned; nothing here checks that they are set or that
        /// the document belongs to the batch.
        /// </summary>
        private int stapelidentifikator;
        /// <summary>
        /// Stapelidentifikator
        /// </summary>
        public int Stapelidentifikator
        {
            get { return stapelidentifikator; }
            set { stapelidentifikator = value; }
        }
        private int belegidentifikator;
        /// <summary>
        /// bestimmt den Beleg, auf den die Daten auszugeben sind
        /// </summary>
        public int Belegidentifikator
        {
            get { return belegidentifikator; }
            set { belegidentifikator = value; }
        }

        #endregion
    }
}
