/*
 * Serializable parameter object holding only the batch identifier for proposal bookings from an
 * existing batch.
 */
using Torderel.Framework.Diagnostics;
using System;


namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface
{
    /// <summary>
    /// Parameter für Vorschlagsbuchungen aus bestehenden Stapeln
    /// </summary>
    [Serializable]
    public class VorschlagsbuchenParams
    {
        #region Felder
		
        /// <summary>
        /// With [Serializable], runtime serialization writes this private field by name, so
        /// renaming it changes the serialized form; unset, it is 0.
        /// </summary>
        private int stapelidentifikator;
	
        #endregion

        #region Eigenschaften

        ///<summary>
        ///Stapelidentifikator des zu beleghaft zu prüfenden Stapels
        ///</summary>
        public int Stapelidentifikator
        {
            get { return stapelidentifikator; }
            set { stapelidentifikator = value; }
        }
	
        #endregion
    }
}
