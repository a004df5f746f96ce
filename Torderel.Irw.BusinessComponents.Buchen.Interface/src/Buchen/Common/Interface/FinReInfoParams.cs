/*
 * Parameter object that names one document for the information lookup, either by account number
 * alone or by account and document number, and can be narrowed further by document and batch
 * identifiers. It derives from ServiceParametersBase and is marked serializable, so every type
 * reachable from its fields must be serializable as well. The constructors set only the account
 * and document number. All other members keep their defaults (0, null or '\0') until a caller sets
 * them.
 */
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Parameterobjekt für die Ermittlung der Informationen zu je einem Beleg anhand eindeutigen Schlüssels.
    /// </summary>
    [Serializable]
    public class FinReInfoParams : Torderel.Irw.Kernel.ServiceParametersBase
    {
        #region Leerer Konstruktor
        /// <summary>
        /// Leerer Kontruktor.
        /// </summary>
        public FinReInfoParams()
        { }
        #endregion



        #region Konstruktoren
        /// <summary>
        /// Konstruktor.
        /// Erzeugt die Informationsparameter zu dem Beleg, der durch
        /// Kontonummer und Belegnummer beschrieben wird.
        /// </summary>
        /// <param name="kontonummer">Kontonummer des Sachkontos, für die die Information ermittelt wird.</param>
        /// <param name="belegnummer">Belegnummer der Aufteilung, für die die Information ermittelt wird.</param>
        public FinReInfoParams(int kontonummer, string belegnummer)
        {
            // This overwrites the field's initial string.Empty, so passing null here stores null.
            this.kontonummer = kontonummer;
            this.belegnummer = belegnummer;
        }

        /// <summary>
        /// Konstruktor.
        /// Erzeugt die Informationsparameter zu dem Beleg, der durch
        /// die Kontonummer beschrieben wird.
        /// Dieser Konstruktor kann verwendet werden, wenn der Parameter Belegnummer
        /// im aufrufenden Kontext nicht vorliegt.
        /// </summary>
        /// <param name="kontonummer">Kontonummer des Sachkontos, für die die Information ermittelt wird.</param>
        public FinReInfoParams(int kontonummer)
        {
            // Belegnummer keeps its initializer value string.Empty here, so a missing document
            // number shows up as an empty string rather than null.
            this.kontonummer = kontonummer;
        }
        #endregion

        /// <summary>
        /// Für die Integration des Tfbeleg in die finre-Infrastruktur.
        /// </summary>
        public TransferBeleg InTfBeleg { get; set; }

        #region Private member
        private int kontonummer;
        /// <summary>
        /// Initialised to string.Empty so the account-only constructor never leaves it null; only
        /// the two-argument constructor or the setter can store null.
        /// </summary>
        private string belegnummer = string.Empty;
        /// <summary>
        /// Stays null until assigned, because nothing in this class creates the list, so readers of
        /// ZusatzattributOhneTyp must handle null.
        /// </summary>
        private List<Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IZusatzattributOhneTyp> zusatzattributOhneTyp;
        /// <summary>
        /// Neither constructor sets Belegidentifikator or Stapelidentifikator, so both stay 0
        /// unless a caller assigns them.
        /// </summary>
        private int belegidentifikator;
        private int stapelidentifikator;
        #endregion

        #region Public properties
        public int Belegidentifikator
        {
            get { return belegidentifikator; }
            set { belegidentifikator = value; }
        }
        public int Stapelidentifikator
        {
            get { return stapelidentifikator; }
            set { stapelidentifikator = value; }
        }
        /// <summary>
        /// Kontonummer des Sachkontos, für die die Information ermittelt wird.
        /// </summary>
        public int Kontonummer
        {
            get { return kontonummer; }
            set { kontonummer = value; }
        }
        /// <summary>
        /// Belegnummer der Aufteilung, für die die Information ermittelt wird.
        /// </summary>
        public string Belegnummer
        {
            get { return belegnummer; }
            set { belegnummer = value; }
        }

        public List<Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IZusatzattributOhneTyp> ZusatzattributOhneTyp
        {
            get { return zusatzattributOhneTyp; }
            set { zusatzattributOhneTyp = value; }
        }

        public TransferStapel TransferStapelOut { get; set; }

        /// <summary>
        /// Holds the char '\0' when never assigned.
        /// </summary>
        public char SollHabenKennz{ get; set; }
        public string Kostenstelle { get; set; }

        public int BezugsmonatLohn { get; set; }
        #endregion
    }
}
