/*
 * Parameter object that names one document record by batch and document identifier. It also
 * carries a display-only reference type and a ListType flag that chooses the 'INT' or 'OUT' use.
 * The constructor fixes the ListType default, so callers that only set the identifiers get the
 * database variant.
 */
using System;
using System.Xml.Serialization;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface
{
    /// <summary>
    ///Parameter für Belegextern
    /// </summary>
    [Serializable]
    [XmlSerializerAssembly]
    public class BelegVerweisExtParams
    {
        #region Konstruktor

        /// <summary>
        /// XmlSerializer calls this parameterless constructor before it applies elements, so
        /// ListType is database both for new objects and for XML input that has no ListType
        /// element.
        /// </summary>
        public BelegVerweisExtParams()
        {
            ListType = ListType.database;
        }

        #endregion

        /// <summary>
        /// The two identifiers default to 0. A caller that sets only one of them leaves the other
        /// half of the key at 0.
        /// </summary>
        private int	stapelidentifikator;

        ///<summary>
        ///Stapelidentifikator des zu beleghaft zu prüfenden Stapels
        ///</summary>
        public int Stapelidentifikator
        {
            get { return stapelidentifikator; }
            set { stapelidentifikator = value;  }
        }

        private int	belegidentifikator;

        ///<summary>
        ///Belegidentifikator des zu beleghaft zu prüfenden Belegs
        ///</summary>
        public int Belegidentifikator
        {
            get { return belegidentifikator; }
            set { belegidentifikator = value; }
        }


        /// <summary>
        /// Belegverweisart wird nur zur Anzeige benötigt
        /// </summary>
        public short BelegverweisArt { get; set; }

        /// <summary>
        /// Bestimmt, ob der Parameter für 'INT' oder 'OUT' Verwendung findet
        /// </summary>
        public ListType ListType { get; set; }
    }
}
