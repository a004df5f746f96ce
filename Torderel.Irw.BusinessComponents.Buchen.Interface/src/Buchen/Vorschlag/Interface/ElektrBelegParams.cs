/*
 * Parameter object for linked electronic documents. It holds either one document-reference
 * identifier or a list of them, plus the same ListType flag with a database default.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface
{
    /// <summary>
    ///Parameter für Verknuepfte Unterlagen
    /// </summary>
    [Serializable]
    [XmlSerializerAssembly]
    public class ElektrBelegParams
    {
        #region Konstruktor

        /// <summary>
        /// Sets ListType to database for new and XML-deserialized instances alike, because
        /// XmlSerializer runs this constructor first.
        /// </summary>
        public ElektrBelegParams()
        {
            ListType = ListType.database;
        }

        #endregion

        /// <summary>
        /// The single identifier and the list are independent. The list has no initializer and
        /// starts null, so a caller must assign a list before adding to it.
        /// </summary>
        private int belegVerweisidentifikator;

        ///<summary>
        ///BelegVerweisidentifikator des zu beleghaft zu prüfenden Stapels
        ///</summary>
        public int BelegVerweisidentifikator
        {
            get { return belegVerweisidentifikator; }
            set { belegVerweisidentifikator = value; }
        }
        /// <summary>
        /// ElektrBelegListe mit Belegverweisidentifikatoren
        /// </summary>
        public List<int> BelegVerweisidentifikatorList { get; set; }

        /// <summary>
        /// Bestimmt, ob der Parameter für 'INT' oder 'OUT' Verwendung findet
        /// </summary>
        public ListType ListType { get; set; }
    }
}
