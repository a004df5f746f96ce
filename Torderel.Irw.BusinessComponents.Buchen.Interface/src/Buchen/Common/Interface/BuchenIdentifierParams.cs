/*
 * Serializable request carrying only a batch identifier, which is 0 until set.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Holt den Beleg- und den Stapelidentifikator von einem ErfassungsID-Objekt (Torderel.Irw.BusinessComponents.Buchen.Common.ErfassungsID)
    /// </summary>
    [Serializable]
    public class BuchenIdentifierParams : Torderel.Irw.Kernel.ServiceParametersBase
    {
        /// <summary>
        /// The value is stored as given, without any validation.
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
    }
}
