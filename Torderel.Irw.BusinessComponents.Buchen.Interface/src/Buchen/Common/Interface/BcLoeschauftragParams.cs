/*
 * Deletion request that lists which groups of cached data the booking component is to drop, with
 * one boolean per group. After construction every flag is false. Clear and SetAll switch all flags
 * at once, so a caller can start from nothing or from everything and then change single groups.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Parameter für das GS-Löschen durch BC
    /// </summary>
    [Serializable]
    public class BcLoeschauftragParams : Torderel.Irw.Kernel.ServiceParametersBase
    {
        #region Public properties

        /// <summary>
        /// Allgemeine Mandantendaten 
        /// </summary>
        public bool Allgmandantendaten { get; set; }
        /// <summary>
        /// Allgemeine OPOS-Mandantendaten
        /// </summary>
        public bool Oposmandantendaten { get; set; }
        /// <summary>
        /// allgemeine Refreshinfos
        /// </summary>
        public bool Refreshinfos { get; set; }
        /// <summary>
        /// OPOS-Sachkonten
        /// </summary>
        public bool Opossachkonten { get; set; }
        /// <summary>
        /// Fremdwaehrungskonten
        /// </summary>
        public bool Fremdwaehrungskonten { get; set; }
        /// <summary>
        /// Währungsdifferenzkonten
        /// </summary>
        public bool Waehrungsdiffkonten { get; set; }
        /// <summary>
        /// Personenkonten
        /// </summary>
        public bool Personenkonten { get; set; }
        /// <summary>
        /// Geschäftspartner
        /// </summary>
        public bool Geschaeftspartner { get; set; }
        /// <summary>
        /// Stapelinformationen
        /// </summary>
        public bool Stapelinfos { get; set; }
        /// <summary>
        /// Fehlercontainer löschen
        /// </summary>
        public bool Errorcontainer { get; set; }
        /// <summary>
        /// Sammelzahlungsinformationen löschen
        /// </summary>
        public bool Sammelzahlungsinfos { get; set; }
        #endregion
        /// <summary>
        /// Leerer Konstruktor
        /// </summary>
        public BcLoeschauftragParams()
        { }

        /// <summary>
        /// Leert alle bools.
        /// </summary>
        public void Clear()
        {
            // Every flag appears here and again in SetAll; a new flag must be added to both,
            // otherwise one of the two methods leaves it unchanged.
            Allgmandantendaten = false;
            Oposmandantendaten = false;
            Refreshinfos = false;
            Opossachkonten = false;
            Fremdwaehrungskonten = false;
            Waehrungsdiffkonten = false;
            Personenkonten = false;
            Geschaeftspartner = false;
            Stapelinfos = false;
            Errorcontainer = false;
            // After Clear the object is in the same state as after the parameterless constructor.
            Sammelzahlungsinfos = false;
        }

        /// <summary>
        /// Setzt alle bools.
        /// </summary>
        public void SetAll()
        {
            // For example, calling SetAll and then setting Errorcontainer = false requests
            // deletion of every group except the error container.
            Allgmandantendaten = true;
            Oposmandantendaten = true;
            Refreshinfos = true;
            Opossachkonten = true;
            Fremdwaehrungskonten = true;
            Waehrungsdiffkonten = true;
            Personenkonten = true;
            Geschaeftspartner = true;
            Stapelinfos = true;
            Errorcontainer = true;
            Sammelzahlungsinfos = true;
        }
    }
}
