/*
 * Serializable wrapper that hands a BuchenPropertiesHost to the booking service; the property is
 * null until a caller assigns it.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Aufnahme von Buchen-Eigenschaften.
    /// </summary>
    [Serializable]
    public class BuchenPropertiesParams : Torderel.Irw.Kernel.ServiceParametersBase
    {
        #region Public Members
        /// <summary>
        /// Holds the reference passed in; no copy is made.
        /// </summary>
        private BuchenPropertiesHost props;
        /// <summary>
        /// Eigenschaften.
        /// </summary>
        public BuchenPropertiesHost Properties
        {
            get { return props; }
            set { props = value; }
        } 
        #endregion
    }
}
