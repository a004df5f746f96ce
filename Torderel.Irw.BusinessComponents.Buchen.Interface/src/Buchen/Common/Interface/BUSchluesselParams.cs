/*
 * Serializable request carrying a single BU key as a short, which is 0 until a caller assigns it;
 * no range check is done here.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// BU-Schlüssel.
    /// </summary>
    [Serializable]
    public class BUSchluesselParams : Torderel.Irw.Kernel.ServiceParametersBase
    {
        #region Public Members
        private short buSchluessel;
        /// <summary>
        /// BU-Schlüssel.
        /// </summary>
        public short BuSchluessel
        {
            get { return buSchluessel; }
            set { buSchluessel = value; }
        } 
        #endregion
    }
}
