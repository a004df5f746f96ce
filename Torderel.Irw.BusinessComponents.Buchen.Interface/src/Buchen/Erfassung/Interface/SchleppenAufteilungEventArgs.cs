using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public class SchleppenAufteilungEventArgs : EventArgs
    {
        #region Felder
        /// <summary>
        /// The names of the fields carried over into a split. It starts empty, and the setter can
        /// replace it or set it to null.
        /// </summary>
        IList<string> schleppfelder = new List<string>();
        /// <summary>
        /// The reference-type values (currency, document fields, booking text, cost fields) default
        /// to null, and nothing marks whether a value was set.
        /// </summary>
        String aufteilungWaehrung;
        /// <summary>
        /// The decimal values, such as the exchange rate and the cost quantity, default to 0. A
        /// handler therefore cannot tell an unset rate from a rate of 0.
        /// </summary>
        Decimal aufteilungUmrechnungskurs;
        String aufteilungBelegfeld1;
        /// <summary>
        /// DateTime is a value type and defaults to DateTime.MinValue when unset. That value cannot
        /// be told apart from a date that was set on purpose without a separate check.
        /// </summary>
        DateTime aufteilungDatum;
        /// <summary>
        /// The account and contra account are ints, and unset they read as 0.
        /// </summary>
        int aufteilungKonto;
        int aufteilungGegenkonto;
        /// <summary>
        /// The booking-key field and the tax-case value are Int16, with a range of -32768 to 32767,
        /// and default to 0.
        /// </summary>
        Int16 aufteilungBUFeld;
        Int16 aufteilungLuLSachverhalt;
        String aufteilungBelegfeld2;
        String aufteilungBuchungstext;
        String aufteilungKost1;
        String aufteilungKost2;
        Decimal aufteilungKostmenge;
        #endregion

        #region Konstruktoren
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Liefert oder setzt die Liste der Schleppfelder.
        /// </summary>
        /// <value>Die Liste der Schleppfelder.</value>
        public IList<string> Schleppfelder
        {
            get { return schleppfelder; }
            set { schleppfelder = value; }
        }

        public String AufteilungWaehrung
        {
            get { return aufteilungWaehrung; }
            set { aufteilungWaehrung = value; }
        }

        public Decimal AufteilungUmrechnungskurs
        {
            get { return aufteilungUmrechnungskurs; }
            set { aufteilungUmrechnungskurs = value; }
        }
        public String AufteilungBelegfeld1
        {
            get { return aufteilungBelegfeld1; }
            set { aufteilungBelegfeld1 = value; }
        }
        public DateTime AufteilungDatum
        {
            get { return aufteilungDatum; }
            set { aufteilungDatum = value; }
        }
        public int AufteilungKonto
        {
            get { return aufteilungKonto; }
            set { aufteilungKonto = value; }
        }
        public int AufteilungGegenkonto
        {
            get { return aufteilungGegenkonto; }
            set { aufteilungGegenkonto = value; }
        }
        public Int16 AufteilungBUFeld
        {
            get { return aufteilungBUFeld; }
            set { aufteilungBUFeld = value; }
        }
        public Int16 AufteilungLuLSachverhalt
        {
            get { return aufteilungLuLSachverhalt; }
            set { aufteilungLuLSachverhalt = value; }
        }
        public String AufteilungBelegfeld2
        {
            get { return aufteilungBelegfeld2; }
            set { aufteilungBelegfeld2 = value; }
        }
        public String AufteilungBuchungstext
        {
            get { return aufteilungBuchungstext; }
            set { aufteilungBuchungstext = value; }
        }
        public String AufteilungKost1
        {
            get { return aufteilungKost1; }
            set { aufteilungKost1 = value; }
        }
        public String AufteilungKost2
        {
            get { return aufteilungKost2; }
            set { aufteilungKost2 = value; }
        }
        public Decimal AufteilungKostmenge
        {
            get { return aufteilungKostmenge; }
            set { aufteilungKostmenge = value; }
        }
        #endregion
    }
}
