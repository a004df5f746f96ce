/*
 * Carries the inputs for a cost-centre check. These are the booked account and its debit/credit
 * flag, the contra account, a reversal flag and the period end, all as strings, plus two
 * cost-field parameter sets and a list of partial turnovers per account. Each KostenstellenParam
 * records whether any of its five values changed since the last reset. A caller can set values,
 * read HasChanged and then call ResetHasChanged to start tracking afresh. GetTeilumsatz looks up
 * one account's partial turnover in the shared collection.
 */
using System;
using Torderel.Irw.Kernel;
using System.Collections.ObjectModel;

namespace Torderel.Irw.BusinessComponents.Buchen.Kost.Business
{
    /// <summary>
    /// Parameter (Properties) for Kostenprüfung
    /// </summary>
    public class KostCheckParam
    {
        #region Konstruktor

        /// <summary>
        /// Starts every string at empty rather than null and creates an empty turnover list, so
        /// lookups and comparisons work before anything is assigned.
        /// </summary>
        public KostCheckParam()
        {
            PeriodeBis = string.Empty;
            Gegenkontonummer = string.Empty;
            Generalumkehr_JN = string.Empty;
            KontoSHKennzeichen = string.Empty;
            Kontonummer = string.Empty;
            TeilumsatzCollection = new Collection<Teilumsatz>();
        }

        #endregion

        #region Public Methoden

        /// <summary>
        /// Walks the list and returns the turnover of the first entry whose account number equals
        /// kto, compared as an ordinal, case-sensitive string. With duplicate account numbers the
        /// first wins, and no match or an empty collection gives null. If TeilumsatzCollection has
        /// been set to null, the foreach throws NullReferenceException.
        /// </summary>
        public Decimal? GetTeilumsatz(String kto)
        {
            foreach (Teilumsatz tb in TeilumsatzCollection)
            {
                if (tb.Kontonummer == kto)
                {
                    return tb.Umsatz;
                }
            }
            return null;
        }

        #endregion

        #region Props Khkeydata

        public string Kontonummer { get; set; }
        public string KontoSHKennzeichen { get; set; }
        public string Gegenkontonummer { get; set; }
        public string Generalumkehr_JN { get; set; }
        public string PeriodeBis { get; set; }

        #endregion

        #region Kosten

        /// <summary>
        /// Erstes Kostenfeld
        /// </summary>
        public KostenstellenParam Kost1 = new KostenstellenParam();
        /// <summary>
        /// zweites Kostenfeld
        /// </summary>
        public KostenstellenParam Kost2 = new KostenstellenParam();

        #endregion

        /// <summary>
        /// Collection der Teilumsätze
        /// </summary>
        public Collection<Teilumsatz> TeilumsatzCollection { get; set; }
    }

    public class KostenstellenParam
    {
        private String kostenstelle;
        private String dispoArtGegenkonto;
        private String dispoNummerGegenkonto;
        private String dispoArtKonto;
        private String dispoNummerKonto;
        /// <summary>
        /// Set by any setter that receives a value different from the current one and cleared only
        /// by ResetHasChanged. Assigning the same value again leaves it as it is, so a true flag
        /// survives until the next reset.
        /// </summary>
        private Boolean hasChanged;


        public String Kostenstelle
        {
            get { return kostenstelle; }
            set
            {
                if (this.kostenstelle != value) { hasChanged = true; }
                kostenstelle = value;
            }
        }

        public String DispoArtGegenkonto
        {
            get { return dispoArtGegenkonto; }
            set
            {
                if (this.dispoArtGegenkonto != value) { hasChanged = true; }
                dispoArtGegenkonto = value;
            }
        }

        public String DispoNummerGegenkonto
        {
            get { return dispoNummerGegenkonto; }
            set
            {
                if (this.dispoNummerGegenkonto != value) { hasChanged = true; }
                dispoNummerGegenkonto = value;
            }
        }

        public String DispoArtKonto
        {
            get { return dispoArtKonto; }
            set
            {
                if (this.dispoArtKonto != value) { hasChanged = true; }
                dispoArtKonto = value;
            }
        }

        public String DispoNummerKonto
        {
            get { return dispoNummerKonto; }
            set
            {
                if (this.dispoNummerKonto != value) { hasChanged = true; }
                dispoNummerKonto = value;
            }
        }

        /// <summary>
        /// The backing fields start as null, so each empty-string assignment here counts as a
        /// change: a new instance reports HasChanged true until ResetHasChanged is called.
        /// </summary>
        public KostenstellenParam()
        {
            this.Kostenstelle = String.Empty;
            this.DispoArtGegenkonto = String.Empty;
            this.DispoNummerGegenkonto = String.Empty;
            this.DispoArtKonto = String.Empty;
            this.DispoNummerKonto = String.Empty;
        }

        public bool HasChanged
        {
            get { return hasChanged; }
        }

        public void ResetHasChanged()
        {
            hasChanged = false;
        }
    }

    public class Teilumsatz
    {
        public Teilumsatz(String kontonummer, Decimal umsatz)
        {
            this.Kontonummer = kontonummer;
            this.Umsatz = umsatz;
        }

        public String Kontonummer { get; set; }
        public Decimal Umsatz { get; set; }
    }
}
