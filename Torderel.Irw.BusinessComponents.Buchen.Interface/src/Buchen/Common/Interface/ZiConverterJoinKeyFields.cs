/*
 * Carries eight settable values for a ZiConverter join: seven strings and the short
 * ErfassungsEbene. Each is stored in a private field and exposed through a plain get/set property
 * with no checks or conversion, so an instance is filled field by field by whoever builds it.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Verschlüsselte Schlüsselfelder für den ZiConverter
    /// </summary>
    public class ZiConverterJoinKeyFields
    {
        #region Member

        /// <summary>
        /// The string fields stay null until a caller assigns them, so readers must allow for null.
        /// </summary>
        private string fldBelegidentifikator;
        private string fldFolgebuchungszaehler;
        private string fldKontobewegungstyp;
        private string fldKontorolle;
        private string fldSplittsatzzaehler;
        private string fldStapelidentifikator;
        private string fldErweiterungszaehler;
        /// <summary>
        /// A value type, so a new instance starts at 0 rather than null.
        /// </summary>
        private short erfassungsEbene;

        #endregion

        #region Properties

        /// <summary>
        /// Belegidentifikator
        /// </summary>
        public string Belegidentifikator
        {
            // Reads and writes go straight to the field, so the last assignment wins with no
            // validation.
            get { return fldBelegidentifikator; }
            set { fldBelegidentifikator = value; }
        }

        /// <summary>
        /// Folgebuchungszaehler
        /// </summary>
        public string Folgebuchungszaehler
        {
            get { return fldFolgebuchungszaehler; }
            set { fldFolgebuchungszaehler = value; }
        }

        /// <summary>
        /// Kontobewegungstyp
        /// </summary>
        public string Kontobewegungstyp
        {
            get { return fldKontobewegungstyp; }
            set { fldKontobewegungstyp = value; }
        }

        /// <summary>
        /// Kontorolle
        /// </summary>
        public string Kontorolle
        {
            get { return fldKontorolle; }
            set { fldKontorolle = value; }
        }

        /// <summary>
        /// Splittsatzzaehler
        /// </summary>
        public string Splittsatzzaehler
        {
            get { return fldSplittsatzzaehler; }
            set { fldSplittsatzzaehler = value; }
        }

        /// <summary>
        /// Stapelidentifikator
        /// </summary>
        public string Stapelidentifikator
        {
            get { return fldStapelidentifikator; }
            set { fldStapelidentifikator = value; }
        }

        /// <summary>
        /// Erweiterungszaehler
        /// </summary>
        public string Erweiterungszaehler
        {
            get { return fldErweiterungszaehler; }
            set { fldErweiterungszaehler = value; }
        }

        /// <summary>
        /// Erfassungsebene
        /// </summary>
        public short ErfassungsEbene
        {
            // The only numeric member; any short value is accepted, since no bound is enforced
            // here.
            get { return erfassungsEbene; }
            set { erfassungsEbene = value; }
        }

        #endregion
    }
}
