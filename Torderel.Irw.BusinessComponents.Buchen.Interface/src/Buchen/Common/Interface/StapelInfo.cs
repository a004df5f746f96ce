/*
 * Batch description used inside the booking parameters and the delete request: identifier, fiscal
 * month and its end date, area number, booking type, period range and batch number. Clone makes a
 * field-by-field copy, so parameter sets can be copied without sharing batch data.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Informationen zum Stapel.
    /// </summary>
    public class StapelInfo : ICloneable
    {
        #region Members
        private int stapelid;
        private short wjmonat;
        /// <summary>
        /// DateTime fields hold DateTime.MinValue until set, and nothing checks that PeriodeVon
        /// precedes PeriodeBis or that the fiscal month fits its end date.
        /// </summary>
        private DateTime wjmonatsende;
        private short bereichsnr;
        /// <summary>
        /// The booking type starts at 1 rather than 0; every other numeric field starts at 0, and
        /// Stapelnummer starts as null.
        /// </summary>
        private short buchungstyp = 1;
        private DateTime periodevon;
        private DateTime periodebis;
        private string stapelnummer;

        /// <summary>
        /// Stapelidentifikator.
        /// </summary>
        public int Stapelidentifikator
        {
            get { return stapelid; }
            set { stapelid = value; }
        }

        /// <summary>
        /// WjMonat.
        /// </summary>
        public short WjMonat
        {
            get { return wjmonat; }
            set { wjmonat = value; }
        }

        /// <summary>
        /// WjMonatsende.
        /// </summary>
        public DateTime WjMonatsende
        {
            get { return wjmonatsende; }
            set { wjmonatsende = value; }
        }

        /// <summary>
        /// Bereichsnummer.
        /// </summary>
        public short Bereichsnummer
        {
            get { return bereichsnr; }
            set { bereichsnr = value; }
        }

        /// <summary>
        /// Buchungstyp.
        /// </summary>
        public short Buchungstyp
        {
            get { return buchungstyp; }
            set { buchungstyp = value; }
        }

        /// <summary>
        /// PeriodeVon.
        /// </summary>
        public DateTime PeriodeVon
        {
            get { return periodevon; }
            set { periodevon = value; }
        }

        /// <summary>
        /// PeriodeBis.
        /// </summary>
        public DateTime PeriodeBis
        {
            get { return periodebis; }
            set { periodebis = value; }
        }

        /// <summary>
        ///  Stapelnummer.
        /// </summary>
        public string Stapelnummer
        {
            get { return stapelnummer; }
            set { stapelnummer = value; }
        }
        #endregion

        #region ICloneable
        /// <summary>
        /// Clone
        /// </summary>
        public object Clone()
        {
            // Starts from a new instance with booking type 1 and overwrites all eight fields,
            // including buchungstyp, so the clone always carries the source's value.
            StapelInfo clone = new StapelInfo();
            clone.bereichsnr = this.bereichsnr;
            clone.buchungstyp = this.buchungstyp;
            clone.periodebis = this.periodebis;
            clone.periodevon = this.periodevon;
            clone.stapelid = this.stapelid;
            // Strings and DateTime values cannot be changed in place, so they need no deeper copy.
            clone.stapelnummer = this.stapelnummer;
            clone.wjmonat = this.wjmonat;
            clone.wjmonatsende = this.wjmonatsende;
            return clone;
        }
        #endregion
    }
}
