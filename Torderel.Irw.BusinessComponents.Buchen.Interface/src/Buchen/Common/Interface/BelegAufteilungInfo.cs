/*
 * Mutable data holder with no behaviour of its own. It carries identifiers (Stapelidentifikator,
 * Belegidentifikator, Beleggruppe, LastPrimanotazaehler), position counters, a Gesamtbetrag with
 * its SollHaben marker, two id lists and status values. All scalar fields start at their type
 * defaults until a caller sets them.
 */
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    public class BelegAufteilungInfo
    {
        // Stapel-ID
        private int stapelidentifikator;

        public int Stapelidentifikator
        {
            get { return stapelidentifikator; }
            set { stapelidentifikator = value; }
        }

        // Belegsatz-ID
        private int belegidentifikator;

        public int Belegidentifikator
        {
            get { return belegidentifikator; }
            set { belegidentifikator = value; }
        }

        // Anzahl Positionen
        private short anzahlPositionen;

        /// <summary>
        /// AnzahlPositionen and PositionsNummer are independent short fields, limited to -32768
        /// through 32767; nothing here relates one to the other.
        /// </summary>
        public short AnzahlPositionen
        {
            get { return anzahlPositionen; }
            set { anzahlPositionen = value; }
        }

        // Positionsnummer 
        private short positionsNummer;

        public short PositionsNummer
        {
            get { return positionsNummer; }
            set { positionsNummer = value; }
        }

       // Gesamtbetrag 
        private Decimal gesamtbetrag;

        /// <summary>
        /// Decimal keeps Gesamtbetrag exact; it is zero until set.
        /// </summary>
        public Decimal Gesamtbetrag
        {
            get { return gesamtbetrag; }
            set { gesamtbetrag = value; }
        }

        // Soll-Haben-Kenner
        private char sollHaben;

        /// <summary>
        /// A char, which is '\0' until set.
        /// </summary>
        public char SollHaben
        {
            get { return sollHaben; }
            set { sollHaben = value; }
        }
        
        // BelegIDList
        private List<int> belegIdList = new List<int>();

        /// <summary>
        /// Getter only, and the list exists from construction, so callers fill it in place and
        /// never receive null; it cannot be swapped for another list.
        /// </summary>
        public List<int> BelegIdList
        {
            get { return belegIdList; }
        }
        
        // GebuchtIDList
        private List<int> gebuchtIdList = new List<int>();

        /// <summary>
        /// Same as BelegIdList: created with the instance and changed only in place.
        /// </summary>
        public List<int> GebuchtIdList
        {
            get { return gebuchtIdList; }
        }

        // Aufteilung okay
        private bool aufteilungOk;

        /// <summary>
        /// False until a caller sets it.
        /// </summary>
        public bool AufteilungOk
        {
            get { return aufteilungOk; }
            set { aufteilungOk = value; }
        }


        // Belegpruefstatus
        private byte belegpruefstatus;

        /// <summary>
        /// A byte, so the range is 0 through 255.
        /// </summary>
        public byte Belegpruefstatus
        {
            get { return belegpruefstatus; }
            set { belegpruefstatus = value; }
        }
        

        // Beleggruppe
        private int beleggruppe;

        public int Beleggruppe
        {
            get { return beleggruppe; }
            set { beleggruppe = value; }
        }

        // LastPrimanotazaehler
        private int lastPrimanotazaehler;

        public int LastPrimanotazaehler
        {
            get { return lastPrimanotazaehler; }
            set { lastPrimanotazaehler = value; }
        }

        // VorschlagType
        private VorschlagType vsType;

        public VorschlagType VsType
        {
            get { return vsType; }
            set { vsType = value; }
        }

        /// <summary>
        /// Empty; the two lists come from the field initializers, and every other field keeps its
        /// default.
        /// </summary>
        public BelegAufteilungInfo()
        { }


    }

}
