/*
 * Parameter object, derived from ServiceParametersBase, naming the running batch and the document
 * used to find payment documents from proposal documents.
 */
using Torderel.Irw.Kernel;
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Parameter Zahlungsbelege anhand von Vorschlagsbelegen finden
    /// </summary>
    [Serializable]
    public class ZabilEditParams : ServiceParametersBase
    {
        #region Felder

        /// <summary>
        /// Both default to 0, so a caller that forgets one sends 0 as that part of the key.
        /// </summary>
        private int stapelidentifikator;
        private int belegidentifikator;

        #endregion


        /// <summary>
        /// Identifikator des zu untersuchenden laufenden Stapel (Stapelidentifikator)
        /// </summary>
        public int Stapelidentifikator
        {
            get { return stapelidentifikator; }
            set { stapelidentifikator = value; }
        }

        /// <summary>
        /// Identifikator des zu untersuchenden Belegs (Belegidentifikator)
        /// </summary>
        public int Belegidentifikator
        {
            get { return belegidentifikator; }
            set { belegidentifikator = value; }
        }
    }
}
