/*
 * Serializable and XML-serializable parameter object that names one document record by its batch
 * identifier and document identifier. The two values are always read together as one key.
 */
using System;
using System.Xml.Serialization;


namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface
{
    /// <summary>
    /// Parameter für Bestimmung Belegverweis
    /// </summary>
    [Serializable]
    [XmlSerializerAssembly]
    public class BelegVerweisParams
    {
        #region Felder

        /// <summary>
        /// Both identifiers default to 0 when unset; XmlSerializer writes the public properties,
        /// not these fields, so the property names become the XML element names.
        /// </summary>
        private int stapelidentifikator;
        private int belegidentifikator;
	
        #endregion

        #region Eigenschaften

        ///<summary>
        ///Stapelidentifikator des zu prüfenden Belegsatzes Stapels
        ///</summary>
        public int Stapelidentifikator
        {
            get { return stapelidentifikator; }
            set { stapelidentifikator = value; }
        }

        ///<summary>
        ///Belegidentifikator des zu prüfenden Belegsatzes
        ///</summary>
        public int Belegidentifikator
        {
            get { return belegidentifikator; }
            set { belegidentifikator = value; }
        }
	
        #endregion
    }
}
