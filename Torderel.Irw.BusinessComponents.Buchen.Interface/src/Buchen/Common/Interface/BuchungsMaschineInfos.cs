/*
 * Internal control settings for the booking machine, grouped by topic: natural bookkeeping,
 * open-item (OPOS) settings, foreign-currency data, payment generation for financial reporting,
 * and re-keying. Each class implements ICloneable with a Clone that builds a new instance and
 * copies its own fields. This lets BuchenParameter copy a whole configuration without the copy
 * sharing mutable objects with the original. The only nested collection, the OPOS person-group
 * list, is copied element by element.
 */
using System;
using System.Collections.Generic;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Buchen.Common;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    #region interne Steuerparameter
    /// <summary>
    /// Nabuaktivierung
    /// </summary>
    public class NabuAktivInfo:ICloneable
    {
        /// <summary>
        /// False by default, so booking is not treated as natural bookkeeping unless a caller opts
        /// in.
        /// </summary>
        private bool naturalbuchfuehrung;
        /// <summary>
        /// Nabu-Buchung = true.
        /// </summary>
        public bool Naturalbuchfuehrung
        {
            get { return naturalbuchfuehrung; }
            set { naturalbuchfuehrung = value; }
        }

        #region ICloneable Members
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            NabuAktivInfo clone = new NabuAktivInfo();
            // Copies the backing field directly, and the copy is independent because the value is
            // a bool.
            clone.naturalbuchfuehrung = this.naturalbuchfuehrung;
            return clone;
        }
        #endregion
    }

    /// <summary>
    /// hält die OPOS-Einstellungen
    /// </summary>
    public class OposAktivInfo:ICloneable
    {
        /// <summary>
        /// Starts as an empty list and is not null after construction; the setter accepts any
        /// IList&lt;int&gt;, including null.
        /// </summary>
        private IList<int> oposPersGrpList= new List<int>();
        /// <summary>
        /// The account number defaults to 0, and the three flags below default to false.
        /// </summary>
        private int oposAktivKonto;
        private bool oposAusglRnrFaell;
        private bool faelligGutschrDeb;
        private bool faelligGutschrKred;

        /// <summary>
        /// OpPersGrpList 
        /// </summary>
        public IList<int> OposPersGrpList
        {
            get { return oposPersGrpList; }
            // Assigning a list stores the caller's reference, so later changes made by the caller
            // show up in these settings until Clone is used.
            set { oposPersGrpList = value; }
        }
        /// <summary>
        /// OpAktivKonto 
        /// </summary>
        public int OposAktivKonto
        {
            get { return oposAktivKonto; }
            set { oposAktivKonto = value; }
        }
        /// <summary>
        /// OPOS über die Rechnungsnummer.
        /// </summary>
        public bool OposAusglRnrFaell
        {
            get { return oposAusglRnrFaell; }
            set { oposAusglRnrFaell = value; }
        }
        /// <summary>
        /// fällige Gutschriften Debitoren
        /// </summary>
        public bool FaelligGutschrDeb
        {
            get { return faelligGutschrDeb; }
            set { faelligGutschrDeb = value; }
        }
        /// <summary>
        /// fällige Gutschriften Kreditoren
        /// </summary>
        public bool FaelligGutschrKred
        {
            get { return faelligGutschrKred; }
            set { faelligGutschrKred = value; }
        }

        #region ICloneable Members
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            OposAktivInfo oclone = new OposAktivInfo();
            // A new List<int> is filled item by item, so adding to or removing from the clone's
            // list leaves the original untouched. The list must not be null here, because the loop
            // enumerates it. Whatever IList<int> was set, the clone always holds a List<int>.
            oclone.oposPersGrpList = new List<int>();
            foreach (int item in this.oposPersGrpList)
            {
                oclone.oposPersGrpList.Add(item);
            }
            // The remaining values are an int and bools, copied by assignment.
            oclone.oposAktivKonto = this.oposAktivKonto;
            oclone.oposAusglRnrFaell = this.oposAusglRnrFaell;
            oclone.faelligGutschrDeb = this.faelligGutschrDeb;
            oclone.faelligGutschrKred = this.faelligGutschrKred;
            return oclone;
        }
        #endregion
    }
    /// <summary>
    /// Fremdwährungsinformationen.
    /// </summary>
    public class FremdwInfo:ICloneable
    {
        /// <summary>
        /// Kennzeichen, ob Fremdwährungsinformationen vorhanden sind.
        /// </summary>
        public bool KzFwInfoExist { get; set; }
        /// <summary>
        /// Herkunft des Skontokurses.
        /// </summary>
        public WUSkontoKurs HerkunftSkontoKurs { get; set; }
        /// <summary>
        /// Clone
        /// </summary>
        public object Clone()
        {
            // Builds a new instance, whose constructor defaults are then overwritten by both
            // values.
            FremdwInfo clone = new FremdwInfo();
            clone.KzFwInfoExist = this.KzFwInfoExist;
            clone.HerkunftSkontoKurs = this.HerkunftSkontoKurs;
            return clone;
        }

        /// <summary>
        /// Leerer Konstruktor - Objektinitialisierung.
        /// </summary>
        public FremdwInfo()
        {
            // Defaults to no foreign-currency information and sets the origin of the cash-discount
            // rate to WUSkontoKurs.Rechnung.
            KzFwInfoExist = false;
            HerkunftSkontoKurs=WUSkontoKurs.Rechnung;
        }
    }
    /// <summary>
    /// Info für die Bildung Finrezahlungstransaktionen (FinreZI) im Kontext BcBuchen.
    /// </summary>
    public class FinreInfo : ICloneable
    {
        /// <summary>
        /// Standard auf true, damit zu einem buchungseingeleiteten Belegvorgang eine 
        /// Zahlung erzeugt wird, wenn die Zahlung zu einer Rechnungsaufteilung ermittelt ist und
        /// in den Aufteilungen die FinRe-Kennzeichen eingestellt sind.
        /// Wird auf false gesetzt, soll zu der betreffenden Rechnungsaufteilung keine Zahlung erzeugt werden.
        /// </summary>
        public bool GenerateFinreZI { get; set; }

        /// <summary>
        /// Sonstiges Einzahlungskonto (D_Stapel.D_BNR_EinzKtoOrig.
        /// </summary>
        public int SonstEinzahlKtonr { get; set; }
        /// <summary>
        /// Sonstige Einzahlungskostenstelle 1 (D_Stapel.D_BNR_EinzKostOrig).
        /// </summary>
        public string SonstEinzahlKost1 { get; set; }
        /// <summary>
        /// Sonstige Einzahlungskostenstelle 2 (D_Stapel.D_BNR_EinzKost2Orig).
        /// </summary>
        public string SonstEinzahlKost2 { get; set; }
        /// <summary>
        /// Sonstige Auszahlungskonto (D_Stapel.D_BNR_AuszKtoOrig).
        /// </summary>
        public int SonstAuszahlKtonr { get; set; }
        /// <summary>
        /// Sonstige Auszahlungskostenstelle 1 (D_Stapel.D_BNR_AuszKostOrig).
        /// </summary>
        public string SonstAuszahlKost1 { get; set; }
        /// <summary>
        /// Sonstige Auszahlungskostenstelle 2 (D_Stapel.D_BNR_AuszKost2Orig).
        /// </summary>
        public string SonstAuszahlKost2 { get; set; }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public FinreInfo()
        {
            // True by default, so payment generation stays on unless a caller switches it off.
            GenerateFinreZI = true;

            // 0 and null mark the other deposit and payout accounts and cost centres as unset;
            // these assignments repeat the type defaults.
            SonstEinzahlKtonr = 0;
            SonstEinzahlKost1 = null;
            SonstEinzahlKost2 = null;

            SonstAuszahlKtonr = 0;
            SonstAuszahlKost1 = null;
            SonstAuszahlKost2 = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        public object Clone()
        {
            // Starts from a fresh FinreInfo and overwrites its defaults field by field, so any
            // member not copied here would revert to its constructor default in the clone.
            FinreInfo clone = new FinreInfo();
            // All seven members are copied; strings cannot be changed in place, so the clone can
            // reassign them without touching the original.
            clone.GenerateFinreZI = this.GenerateFinreZI;

            clone.SonstEinzahlKtonr = this.SonstEinzahlKtonr;
            clone.SonstEinzahlKost1 = this.SonstEinzahlKost1;
            clone.SonstEinzahlKost2 = this.SonstEinzahlKost2;

            clone.SonstAuszahlKtonr = this.SonstAuszahlKtonr;
            clone.SonstAuszahlKost1 = this.SonstAuszahlKost1;
            clone.SonstAuszahlKost2 = this.SonstAuszahlKost2;

            return clone;
        }
    }
    

    /// <summary>
    /// Informationen zur Steuerung des Umschlüsselns.
    /// </summary>
    public class UschlGenInfo : ICloneable
    {
        /// <summary>
        /// Generierungsart der Umschlüsselung.
        /// </summary>
        public enum Verfahren
        {
            /// <summary>
            /// Generierungsart 1 - alt.
            /// </summary>
            AlteGenerierung = 0,
            /// <summary>
            /// Generierungsart 2 - neu.
            /// </summary>
            NeueGenerierung = 1,
            BUSLW = 2,
            Euro = 3
        }

        /// <summary>
        /// The default is NeueGenerierung, although the enum's zero value is AlteGenerierung, so a
        /// default(Verfahren) elsewhere means the old method.
        /// </summary>
        private Verfahren generierungsart = Verfahren.NeueGenerierung;
        /// <summary>
        /// Account 0 and an empty block number are the starting values, and the class checks
        /// neither.
        /// </summary>
        private int kontonummer = 0;
        private string rechBlockNr = "";

        /// <summary>
        /// Verfahren
        /// </summary>
        public Verfahren Generierungsart
        {
            get { return this.generierungsart; }
            set { this.generierungsart = value; }
        }

        /// <summary>
        /// Kontonummer.
        /// </summary>
        public int Kontonummer
        {
            get { return this.kontonummer; }
            set { this.kontonummer = value; }
        }

        /// <summary>
        /// RechBlockNr.
        /// </summary>
        public string RechBlockNr
        {
            get { return this.rechBlockNr; }
            set { this.rechBlockNr = value; }
        }

        #region ICloneable Members
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            UschlGenInfo clone = new UschlGenInfo();
            // The enum, int and string are copied by assignment, and none of them can be changed
            // in place, so the clone is independent.
            clone.generierungsart = this.generierungsart;
            clone.kontonummer = this.kontonummer;
            clone.rechBlockNr = this.rechBlockNr;
            return clone;
        }
        #endregion

    }
    #endregion
}
