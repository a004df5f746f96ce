/*
 * Parameter object, derived from ServiceParametersBase, for restoring a deleted document. It names
 * the deleted batch and document, the document whose prima counter is adjusted, the adjustment
 * delta and a deletion version.
 */
using System;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Parameter Ersatzbeleg
    /// </summary>
    [Serializable]
    public class RestoreBelegeParams : ServiceParametersBase
    {
        #region Felder

        private int stapelidentifikator;
        private int belegidentifikator;
        private int belegIdForPrimaZaehler;
        /// <summary>
        /// An int, so the delta may be negative. With a prima counter of 40 and a delta of -3, the
        /// result is 37.
        /// </summary>
        private int primaZaehlerDelta;
        /// <summary>
        /// Defaults to 0 when unset, like the other four values.
        /// </summary>
        private int delVersion;

        #endregion


        /// <summary>Richtung zu gelöschten Stapelidentifikator</summary>
        public int Stapelidentifikator
        {
            get { return stapelidentifikator; }
            set { stapelidentifikator = value; }
        }
        /// <summary>Richtung zu gelöschten Belegidentifikator</summary>
        public int Belegidentifikator
        {
            get { return belegidentifikator; } 
            set { belegidentifikator = value; }
        }
        /// <summary>Richtung Wiederherstellung Belegidentifikator</summary>
        public int BelegIdForPrimaZaehler
        {
            get { return belegIdForPrimaZaehler; }
            set { belegIdForPrimaZaehler = value; }
        }
        /// <summary>Richtung Wiederherstellung PrimaZaehler: PrimaZaehler + delta</summary>
        public int PrimaZaehlerDelta
        {
            get { return primaZaehlerDelta; }
            set { primaZaehlerDelta = value; }
        }
        public int DelVersion
        {
            get { return delVersion; }
            set { delVersion = value; }
        }

    }
}
