/*
 * Carries the state of one returned-direct-debit dialog. It holds the account and debtor name, the
 * amounts for turnover, debit sum, fee and balance, the three user choices with their drop-down
 * item lists, an optional new due date and three untyped lists. It only stores values: no amount
 * is computed or checked against another here, so whoever fills it must keep them consistent. The
 * choices start at their enum zero values, not at the RuecklastschriftSettings defaults, unless a
 * caller copies them over.
 */
using System;
using System.Collections.Generic;

using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Klasse für Datenaustausch zu rlo
    /// </summary>
    public class RuecklastschriftData
    {
        #region Felder

        /// <summary>
        /// Everything starts at the type default: 0 for numbers, null for strings and lists, false
        /// for flags and DateTime.MinValue for the due date.
        /// </summary>
        private int kontonummer;
        private string debitorName;
        /// <summary>
        /// UmsatzZuBuchen, SummeLastschriften, Gebuehr and Saldo are independent fields; changing
        /// one updates neither Saldo nor any other.
        /// </summary>
        private decimal umsatzZuBuchen;
        private decimal summeLastschriften;
        private decimal gebuehr;
        private decimal saldo;
        private RuecklastschriftFilter lastschriftenFilter;
        private RuecklastschriftGebuehr behandlungGebuehr;
        private RuecklastschriftVorgehen weiteresVorgehen;
        private bool faelligkeitAendern;
        /// <summary>
        /// Holds DateTime.MinValue until assigned. Nothing here ties it to FaelligkeitAendern, so
        /// callers must set both together.
        /// </summary>
        private DateTime faelligkeitDatum;
        private IList<RuecklastschriftGebuehrItem> gebuehrItemList;
        private IList<RuecklastschriftVorgehenItem> vorgehenItemList;
        private IList<RuecklastschriftFilterItem> filterItemList;

        /// <summary>
        /// Typed as Object, so the compiler does not check what is stored. Readers must cast to
        /// whatever type the writer stored, and a wrong cast fails only at run time.
        /// </summary>
        private Object buchungenListe;
        private Object lastschriftenListe;
        private Object resultListe;
        /// <summary>
        /// Separate from Gebuehr: setting one leaves the other untouched, so the settings value
        /// stays readable next to the dialog value.
        /// </summary>
        private decimal gebuehrFromSettings;
        private bool kommunal;

        #endregion

        #region Props

        /// <summary>
        /// Kontonummer
        /// </summary>
        public int Kontonummer
        {
            // Plain int account number, 0 when unset.
            get { return this.kontonummer; }
            set { this.kontonummer = value; }
        }

        /// <summary>
        /// Adress-/DebitorName
        /// </summary>
        public string DebitorName
        {
            get { return this.debitorName; }
            set { this.debitorName = value; }
        }

        /// <summary>
        /// Umsatz für Rückbuchung
        /// </summary>
        public decimal UmsatzZuBuchen
        {
            get { return this.umsatzZuBuchen; }
            set { this.umsatzZuBuchen = value; }
        }

        /// <summary>
        /// Summe der Lastschriften
        /// </summary>    
        public decimal SummeLastschriften
        {
            get { return this.summeLastschriften; }
            set { this.summeLastschriften = value; }
        }

        /// <summary>
        /// Gebühr
        /// </summary>
        public decimal Gebuehr
        {
            get { return this.gebuehr; }
            set { this.gebuehr = value; }
        }

        /// <summary>
        /// Saldo
        /// </summary>
        public decimal Saldo
        {
            get { return this.saldo; }
            set { this.saldo = value; }
        }

        /// <summary>
        /// Filter gültige Lastschriften / Lastschriften
        /// </summary>
        public RuecklastschriftFilter LastschriftenFilter
        {
            get { return this.lastschriftenFilter; }
            set { this.lastschriftenFilter = value; }
        }

        /// <summary>
        /// Lastschriften-Gebühr
        /// </summary>
        public RuecklastschriftGebuehr BehandlungGebuehr
        {
            get { return this.behandlungGebuehr; }
            set { this.behandlungGebuehr = value; }
        }

        /// <summary>
        /// Weiteres vorgehen
        /// </summary>
        public RuecklastschriftVorgehen WeiteresVorgehen
        {
            get { return this.weiteresVorgehen; }
            set { this.weiteresVorgehen = value; }
        }

        /// <summary>
        /// Fälligkeitsdatum ändern
        /// </summary>
        public bool FaelligkeitAendern
        {
            get { return this.faelligkeitAendern; }
            set { this.faelligkeitAendern = value; }
        }

        /// <summary>
        /// Fälligkeitsdatum der neuen Rückbuchung
        /// </summary>
        public DateTime FaelligkeitDatum
        {
            get { return this.faelligkeitDatum; }
            set { this.faelligkeitDatum = value; }
        }

        /// <summary>
        /// IList für Gebühren DropDown
        /// </summary>
        public IList<RuecklastschriftGebuehrItem> GebuehrItemList
        {
            // The item lists are not created here, so a reader gets null until a caller assigns a
            // list.
            get { return this.gebuehrItemList; }
            set { this.gebuehrItemList = value; }
        }

        /// <summary>
        /// IList für WeiteresVorgehen DropDown
        /// </summary>
        public IList<RuecklastschriftVorgehenItem> VorgehenItemList
        {
            get { return this.vorgehenItemList; }
            set { this.vorgehenItemList = value; }
        }

        /// <summary>
        /// Ilist für LastschriftenFilter
        /// </summary>
        public IList<RuecklastschriftFilterItem> FilterItemList
        {
            get { return this.filterItemList; }
            set { this.filterItemList = value; }
        }

        /// <summary>
        /// Bulkcopy der Tbbuchungen
        /// </summary>
        public Object BuchungenListe
        {
            get { return this.buchungenListe; }
            set { this.buchungenListe = value; }
        }

        /// <summary>
        /// Bulkcopy tbrlastschriften
        /// </summary>
        public Object LastschriftenListe
        {
            get { return this.lastschriftenListe; }
            set { this.lastschriftenListe = value; }
        }

        /// <summary>
        /// Bulkcopy tbrrueckl
        /// </summary>
        public Object ResultListe
        {
            get { return this.resultListe; }
            set { this.resultListe = value; }
        }
        /// <summary>
        /// Wert der Gebühr aus den Einstellungen
        /// </summary>
        public decimal GebuehrFromSettings
        {
            get { return gebuehrFromSettings; }
            set { gebuehrFromSettings = value; }
        }

        public bool Kommunal
        {
            // Plain flag, false by default; this class attaches no behaviour to it.
            get { return this.kommunal; }
            set { this.kommunal = value; }
        }
        #endregion
    }
}
