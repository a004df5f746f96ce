/*
 * Serializable parameter object that copies document field info from one booking record to
 * another. Each side is a four-part key: batch identifier, document identifier, split-record
 * counter and follow-up booking counter. The From and To groups have the same shape and are never
 * linked, so the caller must fill all eight values.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface
{
    /// <summary>
    /// Parameter für Kopieren von Belegfeldinfos
    /// </summary>
    [Serializable]
    public class CopyBeleginfoParams
    {
        #region Felder
		
        /// <summary>
        /// Source key. For example, batch 10, document 3, split counter 2 and follow-up counter 0
        /// select one record. Unset parts stay 0, so a caller that sets only the two identifiers
        /// addresses counter 0 on both counters.
        /// </summary>
        private int stapelidentifikatorFrom;
        private int belegidentifikatorFrom;
        /// <summary>
        /// The counters are short, so valid values run from -32768 to 32767; a larger int value
        /// needs an explicit cast, and an unchecked cast wraps around.
        /// </summary>
        private short splittsatzzaehlerFrom;
        private short folgebuchungszaehlerFrom;
        
        /// <summary>
        /// Target key, built like the source key. Setting it equal to the source key is not
        /// prevented here.
        /// </summary>
        private int stapelidentifikatorTo;
        private int belegidentifikatorTo;
        private short splittsatzzaehlerTo;
        private short folgebuchungszaehlerTo;
	
        #endregion

        #region Eigenschaften

        ///<summary>
        ///Stapelidentifikator des zu kopierenden Belegs
        ///</summary>
        public int StapelidentifikatorFrom
        {
            get { return stapelidentifikatorFrom; }
            set { stapelidentifikatorFrom = value; }
        }

        ///<summary>
        ///Belegidentifikator des zu kopierenden Belegs
        ///</summary>
        public int BelegidentifikatorFrom
        {
            get { return belegidentifikatorFrom; }
            set { belegidentifikatorFrom = value; }
        }
        /// <summary>
        /// Splittsatzzaehler des zu kopierenden Belegs
        /// </summary>
        public short SplittsatzzaehlerFrom
        {
            get { return splittsatzzaehlerFrom; }
            set { splittsatzzaehlerFrom = value; }
        }

        ///<summary>
        ///Folgebuchungszaehler des zu kopierenden Belegs
        ///</summary>
        public short FolgebuchungszaehlerFrom
        {
            get { return folgebuchungszaehlerFrom; }
            set { folgebuchungszaehlerFrom = value; }
        }

        ///<summary>
        ///Stapelidentifikator des Zielbelegs
        ///</summary>
        public int StapelidentifikatorTo
        {
            get { return stapelidentifikatorTo; }
            set { stapelidentifikatorTo = value; }
        }

        ///<summary>
        ///Belegidentifikator des Zielbelegs
        ///</summary>
        public int BelegidentifikatorTo
        {
            get { return belegidentifikatorTo; }
            set { belegidentifikatorTo = value; }
        }
        /// <summary>
        /// Splittsatzzaehler des Zielbelegs
        /// </summary>
        public short SplittsatzzaehlerTo
        {
            get { return splittsatzzaehlerTo; }
            set { splittsatzzaehlerTo = value; }
        }

        ///<summary>
        ///Folgebuchungszaehler des Zielbelegs
        ///</summary>
        public short FolgebuchungszaehlerTo
        {
            get { return folgebuchungszaehlerTo; }
            set { folgebuchungszaehlerTo = value; }
        }
        #endregion
    }
}
