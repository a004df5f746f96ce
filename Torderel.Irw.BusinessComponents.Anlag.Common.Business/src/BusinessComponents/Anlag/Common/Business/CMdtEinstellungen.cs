/*
 * Gives callers typed access to a client's stored fixed-asset defaults, and forwards checks,
 * loading, saving and release to the settings object reached through the inherited connection.
 * Every getter reads the store again on each call and every setter writes straight through, so the
 * private fields mostly cache the last value read or written. Many string properties translate
 * between short stored codes such as "0", "1" or "DE" and fixed display texts. The list properties
 * split one '|'-separated string into an array of entries. Methods that do more than a property
 * access open a trace scope, mark it done on success, record any exception and rethrow it
 * unchanged.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    using System;
    using System.Globalization;
    using Torderel.Framework.Diagnostics.RealTimeTracing;
    using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;

    /// <summary>
    /// Derives from CBase, whose connect member reaches the settings object through its
    /// MdtEinstellungen property. Every member below goes through that path, so a null connect
    /// makes every member throw a NullReferenceException.
    /// </summary>
    internal class CMdtEinstellungen : CBase, IMdtEinstellungen
    {
        /// <summary>
        /// The private fields below act as per-property caches. Getters overwrite them from the
        /// store before returning, and setters put the incoming value here before passing it on, so
        /// none of them holds state the store lacks.
        /// </summary>
        private short bereich;
        private string afaTabelle;
        /// <summary>
        /// Holds the array from the most recent split of the table list. Each read replaces it with
        /// a new array, so an array a caller received earlier is not changed by later reads.
        /// </summary>
        private object[] itemsComboAfaTabellen;
        private short bereichBerichtVS;
        private object[] itemsComboBereichVst;
        private string anzStInvNrVerg; // Anzahl Stellen der Invnrverg
        private bool autoAnzFehler; // Auto.-Anz.von Buchungsfehlern
        private short hauptbereich; // Hauptbereich
        private bool anzeigeLieferantenNrAlt; // Anzeige Lieferant: true -> Nr.Alt
        private bool anzeigeAnlagKonto; // Anzeige Anlagekonto
        private short selComboAfaArt; // Comboauswahlfelder in CMdtEinstellungen
        private object[] itemsComboAfaArt; // AfaArt
        private string uebDegLin; // Übergang von deg. zu lin.
        private string restwert; // Restwert besondern Festgelegter Restwert
        private string rundungsOption; // IAbschreibG steht im ini
        private object[] itemsComboRundung; // Rundungsoption
        private string afaBegNeu; // Afa-Beginn bei neuen betr. Anlagen
        private string afaBegNa; // Afa-beginn bei nachtragl angeschaff.
        private string stdSAfa; // STDSAFA-verteilungskonto
        private object[] itemsComboSAfaArt; // SAfaArt
        private string sAfaBerueck; // SAfaBerueck
        private string buchSoAbschrBetrag; // Buchung So.Abschr.Betrag
        private string buchungSoPo; // Buchung So.Po.W.auf SoPo-HKonto/SoAbschrKonto
        private string lebLaufAkt; // Lebenslaufakte,
        private string vollabgangMitAfa; //Vollabgang mit Afa
        private string autoVollabg; // Automatischer Vollabgang
        private string indTabNr; // Indivituelle Tabellenbezeichnung
        private string anhalteProz; //Prozentsatz für die Wertaufholung
        private string afaAusweis; // Art des Afa-Wertausweises (IAbschreibg im ini steht)
        private string gwgAusw; // Ausweis GWG in Gewinnermittlung
        private string zuschAusw; // Ausweis Zuschreibungen
        private string auswertSprache; // Auswertungssprache
        private string autoDupli; // Auto. Duplizieren
        private string autoErmittAhkBw; // Autom.ermittlung ahk bzw bw
        private string abschlussBasis; // Prüfungen zur Abschlusszeit
        private string taggenauWjAnf; // Taggenauigkeit sonderW.endlich AfA
        private string taggenauWjEnd; // Taggenauigkeit WJ Ende
        private string taggenauRumpf; // Taggenauigkeit Rumpf WJ
        private string prozKost; // Prozentuale zuordnung von Kosten
        private string gegenstandswert; // Gegenstandswert wird berecht von Summe
        private string rechWbw; // Anwendung der Wbw
        private string berechKalkZins; // Berechnung mit kalkulatorischen Zinsen
        private string kalkZins; // Kalkulatorischer Zins
        /// <summary>
        /// Unlike most string settings here, basisBss keeps the raw stored value; there is no
        /// translation into a display text.
        /// </summary>
        private string basisBss;
        private object[] itemsComboBasisBss;
        private bool offenVormonat; // Offene Tabellen Vormonat
        private bool artBuchListeNeu; // Illustration alter/neuer Wert
        private bool kostAnBilanz; // Kostenangaben in Bilanz
        private bool kost2AnBilanz; // Kosten 2 Angaben in Bilanz
        private bool korrBsLoesch; // Bux.Satz löschen falls bereits eingebuch
        private bool korrBsVj; // Korrekturbuchungssätze vom Vorjahr
        /// <summary>
        /// The two booking-date fields use the same two display texts, but each maps to its own
        /// stored code.
        /// </summary>
        private string datumBuchErzeug;
        private string datumBuchErzeugJA;
        private bool autoKenn; //AutokennzeichnungsOption
        private bool generalU; //Generalumkehr
        private bool buchDatHoch; //Jüngstes Buchungsdatum am PC

        /// <summary>
        /// Creates an empty facade. Because it is internal, only code in the same assembly can
        /// construct it. All state comes from the connection inherited from CBase, so nothing needs
        /// initialising here.
        /// </summary>
        internal CMdtEinstellungen()
        {
        }

        /// <summary>
        /// Reads and writes the stored Bereich as a short, with no translation. The getter fetches
        /// the current stored value on every call instead of trusting the field.
        /// </summary>
        public short Bereich
        {
            get
            {
                // The catch rethrows with a bare throw, so any exception from the settings object
                // reaches the caller with its original stack trace. The same pattern repeats in
                // every try block of the properties below and adds no handling of its own.
                try
                {
                    this.bereich = this.connect.MdtEinstellungen.Bereich;

                    return this.bereich;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    // The field is updated before the store write. If the write throws, the field
                    // already holds the new value while the store keeps the old one. The next read
                    // overwrites the field from the store again.
                    this.bereich = value;

                    this.connect.MdtEinstellungen.Bereich = this.bereich;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Maps to the store's AllgAfaTabelle value, with the text passed through unchanged in both
        /// directions. The entries a caller may pick from come from ItemsComboAfaTabellen.
        /// </summary>
        public string AfaTabelle
        {
            get
            {
                try
                {
                    this.afaTabelle = this.connect.MdtEinstellungen.AllgAfaTabelle;

                    return this.afaTabelle;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.afaTabelle = value;

                    this.connect.MdtEinstellungen.AllgAfaTabelle = this.afaTabelle;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Read-only. The entries come from one '|'-separated string held by the settings object
        /// and are returned as objects so they can fill a selection list directly.
        /// </summary>
        public object[] ItemsComboAfaTabellen
        {
            get
            {
                try
                {
                    string sItemsCombo = this.connect.MdtEinstellungen.ItemsComboAfaTabellen;

                    // Split keeps empty entries and yields one more entry than there are
                    // separators. "A|B|C" gives three entries, and "A||B" gives "A", "" and "B".
                    // An empty string gives one empty entry, and a null string throws a
                    // NullReferenceException, which is rethrown below.
                    this.itemsComboAfaTabellen = sItemsCombo.Split('|');

                    return this.itemsComboAfaTabellen;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads and writes AllgBereichBerichtVS as a short. The values offered for it come from
        /// ItemsComboBereichVst, and PlausiBereichVst is the matching check.
        /// </summary>
        public short BereichBerichtVS
        {
            get
            {
                try
                {
                    // Unlike the other getters, this one returns the stored value without copying
                    // it into bereichBerichtVS. That field therefore reflects only the last value
                    // assigned through the setter.
                    return this.connect.MdtEinstellungen.AllgBereichBerichtVS;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.bereichBerichtVS = value;

                    this.connect.MdtEinstellungen.AllgBereichBerichtVS = this.bereichBerichtVS;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Uses the same splitting rule as ItemsComboAfaTabellen, applied to the store's
        /// ItemsComboBereichVst string. A new array is built on every read.
        /// </summary>
        public object[] ItemsComboBereichVst
        {
            get
            {
                try
                {
                    string sItemsCombo = this.connect.MdtEinstellungen.ItemsComboBereichVst;

                    this.itemsComboBereichVst = sItemsCombo.Split('|');

                    return this.itemsComboBereichVst;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Passed through as text to AllgAnzStInvNrVerg without parsing. PlausiAnzStInvNrVerg is
        /// the check offered for this value.
        /// </summary>
        public string AnzStInvNrVerg
        {
            get
            {
                try
                {
                    this.anzStInvNrVerg = this.connect.MdtEinstellungen.AllgAnzStInvNrVerg;

                    return this.anzStInvNrVerg;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.anzStInvNrVerg = value;

                    this.connect.MdtEinstellungen.AllgAnzStInvNrVerg = this.anzStInvNrVerg;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Boolean passthrough to AllgAutoAnzFehler. The field is refreshed on every read.
        /// </summary>
        public bool AutoAnzFehler
        {
            get
            {
                try
                {
                    this.autoAnzFehler = this.connect.MdtEinstellungen.AllgAutoAnzFehler;

                    return this.autoAnzFehler;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.autoAnzFehler = value;

                    this.connect.MdtEinstellungen.AllgAutoAnzFehler = this.autoAnzFehler;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Short passthrough to AllgHauptbereich. No range check is made here in either direction.
        /// </summary>
        public short Hauptbereich
        {
            get
            {
                try
                {
                    this.hauptbereich = this.connect.MdtEinstellungen.AllgHauptbereich;

                    return this.hauptbereich;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.hauptbereich = value;

                    this.connect.MdtEinstellungen.AllgHauptbereich = this.hauptbereich;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// The flag is stored under AllgAnzLieferant, whose name differs from the property name. A
        /// search for where this setting lives must cover both names.
        /// </summary>
        public bool AnzeigeLieferantenNrAlt
        {
            get
            {
                try
                {
                    this.anzeigeLieferantenNrAlt = this.connect.MdtEinstellungen.AllgAnzLieferant;

                    return this.anzeigeLieferantenNrAlt;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.anzeigeLieferantenNrAlt = value;

                    this.connect.MdtEinstellungen.AllgAnzLieferant = this.anzeigeLieferantenNrAlt;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Boolean passthrough to AllgAnzAnlagKonto, read again from the store on every access.
        /// </summary>
        public bool AnzeigeAnlagKonto
        {
            get
            {
                try
                {
                    this.anzeigeAnlagKonto = this.connect.MdtEinstellungen.AllgAnzAnlagKonto;

                    return this.anzeigeAnlagKonto;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.anzeigeAnlagKonto = value;

                    this.connect.MdtEinstellungen.AllgAnzAnlagKonto = this.anzeigeAnlagKonto;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Passes the stored VorbAfaArt value through unchanged as a short. No range check against
        /// the length of ItemsComboAfaArt is made in either direction.
        /// </summary>
        public short SelComboAfaArt
        {
            get
            {
                try
                {
                    this.selComboAfaArt = this.connect.MdtEinstellungen.VorbAfaArt;

                    return this.selComboAfaArt;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.selComboAfaArt = value;

                    this.connect.MdtEinstellungen.VorbAfaArt = this.selComboAfaArt;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Splits the store's ItemsComboAfaArt string on '|' with the same rules as the other list
        /// properties. Empty entries are kept.
        /// </summary>
        public object[] ItemsComboAfaArt
        {
            get
            {
                try
                {
                    string sItemsCombo = this.connect.MdtEinstellungen.ItemsComboAfaArt;

                    this.itemsComboAfaArt = sItemsCombo.Split('|');

                    return this.itemsComboAfaArt;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Text passthrough to VorbUebDegLin with no translation or check.
        /// </summary>
        public string UebDegLin
        {
            get
            {
                try
                {
                    this.uebDegLin = this.connect.MdtEinstellungen.VorbUebDegLin;

                    return this.uebDegLin;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.uebDegLin = value;

                    this.connect.MdtEinstellungen.VorbUebDegLin = this.uebDegLin;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Translates the stored VorbRestwert code into a residual-value text and back. The codes
        /// do not follow the order of the amounts: "1" is "1,00", "2" is "0,00", "3" is "unter
        /// 0,00" and "4" is "0,50".
        /// </summary>
        public string Restwert
        {
            get
            {
                try
                {
                    // Each comparison reads the stored code again. A code outside "1" to "6",
                    // including null or empty, matches no branch. In that case the getter returns
                    // whatever text the field held from the previous read or write.
                    if (this.connect.MdtEinstellungen.VorbRestwert == "1")
                    {
                        this.restwert = "1,00";
                    }
                    else if (this.connect.MdtEinstellungen.VorbRestwert == "2")
                    {
                        this.restwert = "0,00";
                    }
                    else if (this.connect.MdtEinstellungen.VorbRestwert == "4")
                    {
                        this.restwert = "0,50";
                    }
                    else if (this.connect.MdtEinstellungen.VorbRestwert == "3")
                    {
                        this.restwert = "unter 0,00";
                    }
                    else if (this.connect.MdtEinstellungen.VorbRestwert == "5")
                    {
                        this.restwert = "0,01";
                    }
                    else if (this.connect.MdtEinstellungen.VorbRestwert == "6")
                    {
                        this.restwert = "0,07";
                    }

                    return this.restwert;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    // The text must match exactly, including the comma and the number of digits.
                    // "0,50" stores "4", while "0.50" or "0,5" matches nothing and leaves the
                    // stored code as it was.
                    this.restwert = value;

                    if (this.restwert == "1,00")
                    {
                        this.connect.MdtEinstellungen.VorbRestwert = "1";
                    }
                    else if (this.restwert == "0,00")
                    {
                        this.connect.MdtEinstellungen.VorbRestwert = "2";
                    }
                    else if (this.restwert == "0,50")
                    {
                        this.connect.MdtEinstellungen.VorbRestwert = "4";
                    }
                    else if (this.restwert == "unter 0,00")
                    {
                        this.connect.MdtEinstellungen.VorbRestwert = "3";
                    }
                    else if (this.restwert == "0,01")
                    {
                        this.connect.MdtEinstellungen.VorbRestwert = "5";
                    }
                    else if (this.restwert == "0,07")
                    {
                        this.connect.MdtEinstellungen.VorbRestwert = "6";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Text passthrough to VorbRundungsOption. The stored value is not translated, unlike
        /// Restwert, and the selectable entries come from ItemsComboRundung.
        /// </summary>
        public string RundungsOption
        {
            get
            {
                try
                {
                    this.rundungsOption = this.connect.MdtEinstellungen.VorbRundungsOption;

                    return this.rundungsOption;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.rundungsOption = value;

                    this.connect.MdtEinstellungen.VorbRundungsOption = this.rundungsOption;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Splits the store's ItemsComboRundung string on '|', keeping empty entries. A null string
        /// throws and is rethrown.
        /// </summary>
        public object[] ItemsComboRundung
        {
            get
            {
                try
                {
                    string sItemsCombo = this.connect.MdtEinstellungen.ItemsComboRundung;

                    this.itemsComboRundung = sItemsCombo.Split('|');

                    return this.itemsComboRundung;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Text passthrough to VorbAfaBegNeu. PlausiAfaBegNeu is the check offered for this value.
        /// </summary>
        public string AfaBegNeu
        {
            get
            {
                try
                {
                    this.afaBegNeu = this.connect.MdtEinstellungen.VorbAfaBegNeu;

                    return this.afaBegNeu;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.afaBegNeu = value;

                    this.connect.MdtEinstellungen.VorbAfaBegNeu = this.afaBegNeu;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Text passthrough to VorbAfaBegNa, with no translation or check in this class.
        /// </summary>
        public string AfaBegNa
        {
            get
            {
                try
                {
                    this.afaBegNa = this.connect.MdtEinstellungen.VorbAfaBegNa;

                    return this.afaBegNa;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.afaBegNa = value;

                    this.connect.MdtEinstellungen.VorbAfaBegNa = this.afaBegNa;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Text passthrough to VorbStdSAfa. The possible entries are listed by ItemsComboSAfaArt.
        /// </summary>
        public string StdSAfa
        {
            get
            {
                try
                {
                    this.stdSAfa = this.connect.MdtEinstellungen.VorbStdSAfa;

                    return this.stdSAfa;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.stdSAfa = value;

                    this.connect.MdtEinstellungen.VorbStdSAfa = this.stdSAfa;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Splits the store's ItemsComboSAfaArt string on '|' into a new array on every read.
        /// </summary>
        public object[] ItemsComboSAfaArt
        {
            get
            {
                try
                {
                    string sItemsCombo = this.connect.MdtEinstellungen.ItemsComboSAfaArt;

                    this.itemsComboSAfaArt = sItemsCombo.Split('|');

                    return this.itemsComboSAfaArt;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Two-way mapping in which only code "1" has its own text. "0", empty, null and any other
        /// code all read as "Keine Berücksichtigung".
        /// </summary>
        public string SAfaBerueck
        {
            get
            {
                try
                {
                    if (this.connect.MdtEinstellungen.VorbSAfaBerueck == "1")
                    {
                        this.sAfaBerueck = "Berücksichtigung bei So.Abschr.-Verteilung";
                    }
                    else
                    {
                        this.sAfaBerueck = "Keine Berücksichtigung";
                    }

                    return this.sAfaBerueck;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    // Only the exact first text writes "1". Every other text, including null or a
                    // misspelling, writes "0", so an unknown text switches the option off instead
                    // of leaving it unchanged.
                    this.sAfaBerueck = value;

                    if (this.sAfaBerueck == "Berücksichtigung bei So.Abschr.-Verteilung")
                    {
                        this.connect.MdtEinstellungen.VorbSAfaBerueck = "1";
                    }
                    else
                    {
                        this.connect.MdtEinstellungen.VorbSAfaBerueck = "0";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Code "1" reads as "Jährlich", and everything else reads as "Monatlich". A stored null
        /// and a stored "0" therefore look the same, and saving "Monatlich" afterwards writes "0".
        /// </summary>
        public string BuchSoAbschrBetrag
        {
            get
            {
                try
                {
                    if (this.connect.MdtEinstellungen.VorbBuchSoAbschrBetrag == "1")
                    {
                        this.buchSoAbschrBetrag = "Jährlich";
                    }
                    else
                    {
                        this.buchSoAbschrBetrag = "Monatlich";
                    }

                    return this.buchSoAbschrBetrag;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.buchSoAbschrBetrag = value;

                    // The comparison is exact and case-sensitive, so "jährlich" in lower case
                    // writes "0".
                    if (this.buchSoAbschrBetrag == "Jährlich")
                    {
                        this.connect.MdtEinstellungen.VorbBuchSoAbschrBetrag = "1";
                    }
                    else
                    {
                        this.connect.MdtEinstellungen.VorbBuchSoAbschrBetrag = "0";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Code "1" reads as "Nach Sonderabschreibungsarten", and any other code, including null,
        /// reads as the main-account text.
        /// </summary>
        public string BuchungSoPo
        {
            get
            {
                try
                {
                    if (this.connect.MdtEinstellungen.VorbBuchungSoPo == "1")
                    {
                        this.buchungSoPo = "Nach Sonderabschreibungsarten";
                    }
                    else
                    {
                        this.buchungSoPo = "Auf Hauptkonto d. Sonderposten";
                    }

                    return this.buchungSoPo;

                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    // Any text other than "Nach Sonderabschreibungsarten" stores "0", so a null
                    // value or a changed spelling selects the main-account posting.
                    this.buchungSoPo = value;

                    if (this.buchungSoPo == "Nach Sonderabschreibungsarten")
                    {
                        this.connect.MdtEinstellungen.VorbBuchungSoPo = "1";
                    }
                    else
                    {
                        this.connect.MdtEinstellungen.VorbBuchungSoPo = "0";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Code "1" reads as "Anlegen", and everything else reads as "Nicht anlegen".
        /// </summary>
        public string LebLaufAkt
        {
            get
            {
                try
                {
                    if (this.connect.MdtEinstellungen.VorbLebLaufAkt == "1")
                    {
                        this.lebLaufAkt = "Anlegen";
                    }
                    else
                    {
                        this.lebLaufAkt = "Nicht anlegen";
                    }

                    return this.lebLaufAkt;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.lebLaufAkt = value;

                    // The == comparison is exact, so "Nicht anlegen" writes "0" even though it
                    // contains the word "anlegen".
                    if (this.lebLaufAkt == "Anlegen")
                    {
                        this.connect.MdtEinstellungen.VorbLebLaufAkt = "1";
                    }
                    else
                    {
                        this.connect.MdtEinstellungen.VorbLebLaufAkt = "0";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Maps four codes: "0", "1", "3" and "4". No branch handles "2", so a stored "2", null or
        /// any other code matches nothing and the getter returns the field's previous content.
        /// </summary>
        public string VollabgangMitAfa
        {
            get
            {
                try
                {
                    if (this.connect.MdtEinstellungen.VorbVollabgangMitAfa == "0")
                    {
                        this.vollabgangMitAfa = "keine AfA";
                    }
                    else if (this.connect.MdtEinstellungen.VorbVollabgangMitAfa == "1")
                    {
                        this.vollabgangMitAfa = "AfA monatsgenau";
                    }
                    else if (this.connect.MdtEinstellungen.VorbVollabgangMitAfa == "3")
                    {
                        this.vollabgangMitAfa = "AfA taggenau";
                    }
                    else if (this.connect.MdtEinstellungen.VorbVollabgangMitAfa == "4")
                    {
                        this.vollabgangMitAfa = "AfA bis Vormonat";
                    }

                    return this.vollabgangMitAfa;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    // Setting "AfA taggenau" writes "3", not "2". A text matching none of the four
                    // leaves the stored code as it was.
                    this.vollabgangMitAfa = value;

                    if (this.vollabgangMitAfa == "keine AfA")
                    {
                        this.connect.MdtEinstellungen.VorbVollabgangMitAfa = "0";
                    }
                    else if (this.vollabgangMitAfa == "AfA monatsgenau")
                    {
                        this.connect.MdtEinstellungen.VorbVollabgangMitAfa = "1";
                    }
                    else if (this.vollabgangMitAfa == "AfA taggenau")
                    {
                        this.connect.MdtEinstellungen.VorbVollabgangMitAfa = "3";
                    }
                    else if (this.vollabgangMitAfa == "AfA bis Vormonat")
                    {
                        this.connect.MdtEinstellungen.VorbVollabgangMitAfa = "4";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Code "1" reads as "Automatische Vollabgangsbuchung", and any other code reads as the
        /// text for no automatic disposal.
        /// </summary>
        public string AutoVollabg
        {
            get
            {
                try
                {
                    if (this.connect.MdtEinstellungen.VorbAutoVollabg == "1")
                    {
                        this.autoVollabg = "Automatische Vollabgangsbuchung";
                    }
                    else
                    {
                        this.autoVollabg = "Kein automatischer Vollabgang";
                    }

                    return this.autoVollabg;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    // Only the exact automatic text writes "1", and every other text writes "0".
                    this.autoVollabg = value;

                    if (this.autoVollabg == "Automatische Vollabgangsbuchung")
                    {
                        this.connect.MdtEinstellungen.VorbAutoVollabg = "1";
                    }
                    else
                    {
                        this.connect.MdtEinstellungen.VorbAutoVollabg = "0";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Text passthrough to VorbIndTabNr. PlausiIndTabNr is the check offered alongside it.
        /// </summary>
        public string IndTabNr
        {
            get
            {
                try
                {
                    this.indTabNr = this.connect.MdtEinstellungen.VorbIndTabNr;

                    return this.indTabNr;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.indTabNr = value;

                    this.connect.MdtEinstellungen.VorbIndTabNr = this.indTabNr;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Text passthrough to VorbAnhalteProz. The value is not parsed as a number here, so any
        /// text reaches the store unchanged.
        /// </summary>
        public string AnhalteProz
        {
            get
            {
                try
                {
                    this.anhalteProz = this.connect.MdtEinstellungen.VorbAnhalteProz;

                    return this.anhalteProz;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.anhalteProz = value;

                    this.connect.MdtEinstellungen.VorbAnhalteProz = this.anhalteProz;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Each display text starts with the digit of its stored code, for example "2 Direkte
        /// Brutto-Methode (Wahlrecht BiRiLiG)" for "2". The leading character of a text therefore
        /// matches the raw code that PlausiAfaAusweis hands back.
        /// </summary>
        public string AfaAusweis
        {
            get
            {
                try
                {
                    if (this.connect.MdtEinstellungen.SteuAfaAusweis == "1")
                    {
                        this.afaAusweis = "1 Direkte Brutto-Methode (Personengesellschaften)";
                    }
                    else if (this.connect.MdtEinstellungen.SteuAfaAusweis == "2")
                    {
                        this.afaAusweis = "2 Direkte Brutto-Methode (Wahlrecht BiRiLiG)";
                    }

                    // The check for "3" is a separate if rather than another else-if. Because the
                    // stored code can equal only one of the three, the result is the same as with
                    // a chain. A code outside "1" to "3" leaves the field's previous text.
                    if (this.connect.MdtEinstellungen.SteuAfaAusweis == "3")
                    {
                        this.afaAusweis = "3 Direkt-Indir.Brutto-Methode (Wahlrecht BiRiLiG, SoPo m. R.)";
                    }

                    return this.afaAusweis;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    // Only the three exact texts write a code. Any other text leaves
                    // SteuAfaAusweis unchanged while still replacing the field.
                    this.afaAusweis = value;

                    if (this.afaAusweis == "1 Direkte Brutto-Methode (Personengesellschaften)")
                    {
                        this.connect.MdtEinstellungen.SteuAfaAusweis = "1";
                    }
                    else if (this.afaAusweis == "2 Direkte Brutto-Methode (Wahlrecht BiRiLiG)")
                    {
                        this.connect.MdtEinstellungen.SteuAfaAusweis = "2";
                    }
                    else if (this.afaAusweis == "3 Direkt-Indir.Brutto-Methode (Wahlrecht BiRiLiG, SoPo m. R.)")
                    {
                        this.connect.MdtEinstellungen.SteuAfaAusweis = "3";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Here the special code is "2" and the default code is "1", not "0". Any code other than
        /// "2" reads as the three-column text, and any text other than the two-column one writes
        /// "1".
        /// </summary>
        public string GwgAusw
        {
            get
            {
                try
                {
                    if (this.connect.MdtEinstellungen.SteuGwgAusw == "2")
                    {
                        this.gwgAusw = "Ausweis in den Spalten Zugang und Abschreibung";
                    }
                    else
                    {
                        this.gwgAusw = "Ausweis in den Spalten Zugang, Abschreibung und Abgang";
                    }

                    return this.gwgAusw;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.gwgAusw = value;

                    // The comparison is exact. A trailing space or a different spelling therefore
                    // writes "1", the three-column display.
                    if (this.gwgAusw == "Ausweis in den Spalten Zugang und Abschreibung")
                    {
                        this.connect.MdtEinstellungen.SteuGwgAusw = "2";
                    }
                    else
                    {
                        this.connect.MdtEinstellungen.SteuGwgAusw = "1";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Follows the same "2"/"1" rule as GwgAusw. "2" reads as the Zugang column, and anything
        /// else, including null, reads as the Abgang column.
        /// </summary>
        public string ZuschAusw
        {
            get
            {
                try
                {
                    if (this.connect.MdtEinstellungen.SteuZuschAusw == "2")
                    {
                        this.zuschAusw = "Ausweis in der Spalte Zugang";
                    }
                    else
                    {
                        this.zuschAusw = "Ausweis in der Spalte Abgang";
                    }

                    return this.zuschAusw;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.zuschAusw = value;

                    // Any text other than the Zugang text writes "1", so a null value selects the
                    // Abgang column.
                    if (this.zuschAusw == "Ausweis in der Spalte Zugang")
                    {
                        this.connect.MdtEinstellungen.SteuZuschAusw = "2";
                    }
                    else
                    {
                        this.connect.MdtEinstellungen.SteuZuschAusw = "1";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Stored as a two-letter code and compared case-sensitively. "de" or "En" match neither
        /// branch, and the getter then returns the field's previous content.
        /// </summary>
        public string AuswertSprache
        {
            get
            {
                try
                {
                    if (this.connect.MdtEinstellungen.SteuSpracheAusw == "DE")
                    {
                        this.auswertSprache = "Deutsch";
                    }
                    else if (this.connect.MdtEinstellungen.SteuSpracheAusw == "EN")
                    {
                        this.auswertSprache = "Englisch";
                    }

                    return this.auswertSprache;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.auswertSprache = value;

                    // Texts other than "Deutsch" and "Englisch" leave SteuSpracheAusw unchanged.
                    // The field still takes the unknown text.
                    if (this.auswertSprache == "Deutsch")
                    {
                        this.connect.MdtEinstellungen.SteuSpracheAusw = "DE";
                    }
                    else if (this.auswertSprache == "Englisch")
                    {
                        this.connect.MdtEinstellungen.SteuSpracheAusw = "EN";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Code "1" reads as automatic duplication from the main area, and any other code reads as
        /// no automatic duplication.
        /// </summary>
        public string AutoDupli
        {
            get
            {
                try
                {
                    if (this.connect.MdtEinstellungen.SteuAutoDupli == "1")
                    {
                        this.autoDupli = "Automatisches Duplizieren aus dem Hauptbereich";
                    }
                    else
                    {
                        this.autoDupli = "Kein automatisches Duplizieren";
                    }

                    return this.autoDupli;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.autoDupli = value;

                    // Only the exact automatic text writes "1", and every other text writes "0".
                    if (this.autoDupli == "Automatisches Duplizieren aus dem Hauptbereich")
                    {
                        this.connect.MdtEinstellungen.SteuAutoDupli = "1";
                    }
                    else
                    {
                        this.connect.MdtEinstellungen.SteuAutoDupli = "0";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Code "1" reads as automatic determination of the values, and everything else reads as
        /// "Keine automat. Ermittlung".
        /// </summary>
        public string AutoErmittAhkBw
        {
            get
            {
                try
                {
                    if (this.connect.MdtEinstellungen.SteuAutoErmittAhkBw == "1")
                    {
                        this.autoErmittAhkBw = "Automatische Ermittlung der Werte";
                    }
                    else
                    {
                        this.autoErmittAhkBw = "Keine automat. Ermittlung";
                    }

                    return this.autoErmittAhkBw;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.autoErmittAhkBw = value;

                    // Only the exact automatic text writes "1", and any other text writes "0".
                    if (this.autoErmittAhkBw == "Automatische Ermittlung der Werte")
                    {
                        this.connect.MdtEinstellungen.SteuAutoErmittAhkBw = "1";
                    }
                    else
                    {
                        this.connect.MdtEinstellungen.SteuAutoErmittAhkBw = "0";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Three texts, and the default one has no code of its own. Null, empty or any code other
        /// than "1" and "2" reads as "Steuerliche Prüfungen durchführen", so this getter always
        /// returns one of the three texts.
        /// </summary>
        public string AbschlussBasis
        {
            get
            {
                try
                {
                    if (string.IsNullOrEmpty(this.connect.MdtEinstellungen.SteuAbschlussBasis))
                    {
                        this.abschlussBasis = "Steuerliche Prüfungen durchführen";
                    }
                    else if (this.connect.MdtEinstellungen.SteuAbschlussBasis == "1")
                    {
                        this.abschlussBasis = "Keine Prüfungen durchführen";
                    }
                    else if (this.connect.MdtEinstellungen.SteuAbschlussBasis == "2")
                    {
                        this.abschlussBasis = "BilMoG Prüfungen durchführen";
                    }
                    else
                    {
                        this.abschlussBasis = "Steuerliche Prüfungen durchführen";
                    }

                    return this.abschlussBasis;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.abschlussBasis = value;

                    // Choosing the default text writes string.Empty, not "0". The getter maps
                    // empty back to the same text, so a read followed by a write keeps the value
                    // stable. An unknown text leaves the stored code untouched.
                    if (this.abschlussBasis == "Steuerliche Prüfungen durchführen")
                    {
                        this.connect.MdtEinstellungen.SteuAbschlussBasis = string.Empty;
                    }
                    else if (this.abschlussBasis == "Keine Prüfungen durchführen")
                    {
                        this.connect.MdtEinstellungen.SteuAbschlussBasis = "1";
                    }
                    else if (this.abschlussBasis == "BilMoG Prüfungen durchführen")
                    {
                        this.connect.MdtEinstellungen.SteuAbschlussBasis = "2";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Code "1" reads as "Taggenaue AfA-Berechnung", and anything else reads as the monthly
        /// text.
        /// </summary>
        public string TaggenauWjAnf
        {
            get
            {
                try
                {
                    if (this.connect.MdtEinstellungen.SteuTaggenauWjAnf == "1")
                    {
                        this.taggenauWjAnf = "Taggenaue AfA-Berechnung";
                    }
                    else
                    {
                        this.taggenauWjAnf = "Monatsgenaue AfA-Berechnung";
                    }

                    return this.taggenauWjAnf;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.taggenauWjAnf = value;

                    // Only the exact daily text writes "1", and every other text writes "0".
                    if (this.taggenauWjAnf == "Taggenaue AfA-Berechnung")
                    {
                        this.connect.MdtEinstellungen.SteuTaggenauWjAnf = "1";
                    }
                    else
                    {
                        this.connect.MdtEinstellungen.SteuTaggenauWjAnf = "0";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// TaggenauWjAnfIsEnabled
        /// </summary>
        /// <remarks>Changed for V430R300</remarks>
        /// <history>erstellt   31.08.2016</history>
        public bool TaggenauWjAnfIsEnabled
        {
            // Read-only and not cached. The answer comes from IsTaggenauWjAnfActive on every read
            // and is not derived here from the TaggenauWjAnf text.
            get
            {
                try
                {
                    return this.connect.MdtEinstellungen.IsTaggenauWjAnfActive();
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Uses the same two texts and "1"/"0" codes as TaggenauWjAnf, but they are stored
        /// separately in SteuTaggenauWjEnd.
        /// </summary>
        public string TaggenauWjEnd
        {
            get
            {
                try
                {
                    if (this.connect.MdtEinstellungen.SteuTaggenauWjEnd == "1")
                    {
                        this.taggenauWjEnd = "Taggenaue AfA-Berechnung";
                    }
                    else
                    {
                        this.taggenauWjEnd = "Monatsgenaue AfA-Berechnung";
                    }

                    return this.taggenauWjEnd;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.taggenauWjEnd = value;

                    // Only the exact daily text writes "1", and any other text writes "0".
                    if (this.taggenauWjEnd == "Taggenaue AfA-Berechnung")
                    {
                        this.connect.MdtEinstellungen.SteuTaggenauWjEnd = "1";
                    }
                    else
                    {
                        this.connect.MdtEinstellungen.SteuTaggenauWjEnd = "0";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// TaggenauWjEndIsEnabled
        /// </summary>
        /// <remarks>Changed for V430R300</remarks>
        /// <history>erstellt   31.08.2016</history>
        public bool TaggenauWjEndIsEnabled
        {
            get
            {
                try
                {
                    // The result is whatever IsTaggenauWjEndActive reports at the moment of the
                    // read, with no field involved.
                    return this.connect.MdtEinstellungen.IsTaggenauWjEndActive();
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Unlike TaggenauWjAnf and TaggenauWjEnd, code "1" here maps to "Halbjahresgenaue
        /// AfA-Berechnung". Passing "Taggenaue AfA-Berechnung" to the setter therefore writes "0".
        /// </summary>
        public string TaggenauRumpf
        {
            get
            {
                try
                {
                    if (this.connect.MdtEinstellungen.SteuTaggenauRumpf == "1")
                    {
                        this.taggenauRumpf = "Halbjahresgenaue AfA-Berechnung";
                    }
                    else
                    {
                        this.taggenauRumpf = "Monatsgenaue AfA-Berechnung";
                    }

                    return this.taggenauRumpf;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.taggenauRumpf = value;

                    // Only the exact half-year text writes "1", and everything else writes "0".
                    if (this.taggenauRumpf == "Halbjahresgenaue AfA-Berechnung")
                    {
                        this.connect.MdtEinstellungen.SteuTaggenauRumpf = "1";
                    }
                    else
                    {
                        this.connect.MdtEinstellungen.SteuTaggenauRumpf = "0";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// TaggenauRumpfIsEnabled
        /// </summary>
        /// <remarks>Changed for V430R300</remarks>
        /// <history>erstellt   31.08.2016</history>
        public bool TaggenauRumpfIsEnabled
        {
            get
            {
                try
                {
                    // Answered by IsRumpfWjActive on every read, with nothing cached.
                    return this.connect.MdtEinstellungen.IsRumpfWjActive();
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Code "1" reads as percentage distribution over several cost centres, and any other code
        /// reads as no distribution.
        /// </summary>
        public string ProzKost
        {
            get
            {
                try
                {
                    if (this.connect.MdtEinstellungen.SteuProzKost == "1")
                    {
                        this.prozKost = "prozentuale Aufteilung auf mehrere Kostenstellen";
                    }
                    else
                    {
                        this.prozKost = "keine prozentuale Kostenstellenaufteilung";
                    }

                    return this.prozKost;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.prozKost = value;

                    // Only the exact distribution text writes "1", and any other text writes "0".
                    if (this.prozKost == "prozentuale Aufteilung auf mehrere Kostenstellen")
                    {
                        this.connect.MdtEinstellungen.SteuProzKost = "1";
                    }
                    else
                    {
                        this.connect.MdtEinstellungen.SteuProzKost = "0";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Null, empty and "1" all read as the first text, but the setter writes "1" for that text.
        /// A stored empty value therefore becomes "1" after one read-and-write round trip. Codes
        /// other than these four leave the field's previous text in place.
        /// </summary>
        public string Gegenstandswert
        {
            get
            {
                try
                {
                    if (string.IsNullOrEmpty(this.connect.MdtEinstellungen.SteuGegenswert))
                    {
                        this.gegenstandswert = "Summe Aufwand oder höhere Summe Zugänge verwenden";
                    }
                    else if (this.connect.MdtEinstellungen.SteuGegenswert == "1")
                    {
                        this.gegenstandswert = "Summe Aufwand oder höhere Summe Zugänge verwenden";
                    }
                    else if (this.connect.MdtEinstellungen.SteuGegenswert == "2")
                    {
                        this.gegenstandswert = "Summe Aufwand verwenden";
                    }
                    else if (this.connect.MdtEinstellungen.SteuGegenswert == "3")
                    {
                        this.gegenstandswert = "Summe Zugänge verwenden";
                    }

                    return this.gegenstandswert;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.gegenstandswert = value;

                    // Texts outside the three known ones leave SteuGegenswert unchanged.
                    if (this.gegenstandswert == "Summe Aufwand oder höhere Summe Zugänge verwenden")
                    {
                        this.connect.MdtEinstellungen.SteuGegenswert = "1";
                    }
                    else if (this.gegenstandswert == "Summe Aufwand verwenden")
                    {
                        this.connect.MdtEinstellungen.SteuGegenswert = "2";
                    }
                    else if (this.gegenstandswert == "Summe Zugänge verwenden")
                    {
                        this.connect.MdtEinstellungen.SteuGegenswert = "3";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Null, empty and "0" all read as "Keine Versicherungsliste ausgeben", and "1" reads as
        /// calculation with replacement values. Any other code returns the field's previous text.
        /// </summary>
        public string RechWbw
        {
            get
            {
                try
                {
                    if (string.IsNullOrEmpty(this.connect.MdtEinstellungen.SteuRechWbw) || this.connect.MdtEinstellungen.SteuRechWbw == "0")
                    {
                        this.rechWbw = "Keine Versicherungsliste ausgeben";
                    }
                    else if (this.connect.MdtEinstellungen.SteuRechWbw == "1")
                    {
                        this.rechWbw = "Rechnen mit Wiederbeschaffungswerten";
                    }

                    return this.rechWbw;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.rechWbw = value;

                    // The setter writes "0" for the first text, never an empty string, and leaves
                    // the stored code unchanged for unknown texts.
                    if (this.rechWbw == "Keine Versicherungsliste ausgeben")
                    {
                        this.connect.MdtEinstellungen.SteuRechWbw = "0";
                    }
                    else if (this.rechWbw == "Rechnen mit Wiederbeschaffungswerten")
                    {
                        this.connect.MdtEinstellungen.SteuRechWbw = "1";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Text passthrough to SteuBerechKalkZins. PlausiBerechKalkZins is the check offered for
        /// this value.
        /// </summary>
        public string BerechKalkZins
        {
            get
            {
                try
                {
                    this.berechKalkZins = this.connect.MdtEinstellungen.SteuBerechKalkZins;

                    return this.berechKalkZins;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.berechKalkZins = value;

                    this.connect.MdtEinstellungen.SteuBerechKalkZins = this.berechKalkZins;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Text passthrough to SteuKalkZins, not parsed as a number here. PlausiKalkZins is the
        /// matching check.
        /// </summary>
        public string KalkZins
        {
            get
            {
                try
                {
                    this.kalkZins = this.connect.MdtEinstellungen.SteuKalkZins;

                    return this.kalkZins;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.kalkZins = value;

                    this.connect.MdtEinstellungen.SteuKalkZins = this.kalkZins;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Text passthrough to BsSteuBasisBss. The entries offered come from ItemsComboBasisBss.
        /// </summary>
        public string BasisBss
        {
            get
            {
                try
                {
                    this.basisBss = this.connect.MdtEinstellungen.BsSteuBasisBss;

                    return this.basisBss;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.basisBss = value;

                    this.connect.MdtEinstellungen.BsSteuBasisBss = this.basisBss;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Splits the store's ItemsComboBasisBss string on '|', keeping empty entries.
        /// </summary>
        public object[] ItemsComboBasisBss
        {
            get
            {
                try
                {
                    string sItemsCombo = this.connect.MdtEinstellungen.ItemsComboBasisBss;

                    this.itemsComboBasisBss = sItemsCombo.Split('|');

                    return this.itemsComboBasisBss;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// This property and the boolean properties after it pass straight through to the store's
        /// BsSteu values. The field is refreshed on every read.
        /// </summary>
        public bool OffenVormonat
        {
            get
            {
                try
                {
                    this.offenVormonat = this.connect.MdtEinstellungen.BsSteuOffenVormonat;

                    return this.offenVormonat;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.offenVormonat = value;

                    this.connect.MdtEinstellungen.BsSteuOffenVormonat = this.offenVormonat;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        public bool ArtBuchListeNeu
        {
            get
            {
                try
                {
                    this.artBuchListeNeu = this.connect.MdtEinstellungen.BsSteuArtBuchListeNeu;

                    return this.artBuchListeNeu;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.artBuchListeNeu = value;

                    this.connect.MdtEinstellungen.BsSteuArtBuchListeNeu = this.artBuchListeNeu;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// KostAnBilanz and Kost2AnBilanz are independent flags stored under separate names, so
        /// setting one does not change the other.
        /// </summary>
        public bool KostAnBilanz
        {
            get
            {
                try
                {
                    this.kostAnBilanz = this.connect.MdtEinstellungen.BsSteuKostAnBilanz;

                    return this.kostAnBilanz;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.kostAnBilanz = value;

                    this.connect.MdtEinstellungen.BsSteuKostAnBilanz = this.kostAnBilanz;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        public bool Kost2AnBilanz
        {
            get
            {
                try
                {
                    this.kost2AnBilanz = this.connect.MdtEinstellungen.BsSteuKost2AnBilanz;

                    return this.kost2AnBilanz;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.kost2AnBilanz = value;

                    this.connect.MdtEinstellungen.BsSteuKost2AnBilanz = this.kost2AnBilanz;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Boolean passthrough to BsSteuKorrBsLoesch.
        /// </summary>
        public bool KorrBsLoesch
        {
            get
            {
                try
                {
                    this.korrBsLoesch = this.connect.MdtEinstellungen.BsSteuKorrBsLoesch;

                    return this.korrBsLoesch;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.korrBsLoesch = value;

                    this.connect.MdtEinstellungen.BsSteuKorrBsLoesch = this.korrBsLoesch;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Boolean passthrough to BsSteuKorrBsVj.
        /// </summary>
        public bool KorrBsVj
        {
            get
            {
                try
                {
                    this.korrBsVj = this.connect.MdtEinstellungen.BsSteuKorrBsVj;

                    return this.korrBsVj;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.korrBsVj = value;

                    this.connect.MdtEinstellungen.BsSteuKorrBsVj = this.korrBsVj;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Code "0" reads as the last transfer date plus one month, and "1" reads as the highest
        /// booking date on the PC. Any other code, including null, returns the field's previous
        /// text.
        /// </summary>
        public string DatumBuchErzeug
        {
            get
            {
                try
                {
                    if (this.connect.MdtEinstellungen.DatumBuchErzeug == "0")
                    {
                        this.datumBuchErzeug = "Letztes Übergabedatum + 1 Monat";
                    }
                    else if (this.connect.MdtEinstellungen.DatumBuchErzeug == "1")
                    {
                        this.datumBuchErzeug = "Höchstes Buchungsdatum am PC";
                    }

                    return this.datumBuchErzeug;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.datumBuchErzeug = value;

                    // Only the two exact texts write a code. Any other text leaves DatumBuchErzeug
                    // unchanged.
                    if (this.datumBuchErzeug == "Letztes Übergabedatum + 1 Monat")
                    {
                        this.connect.MdtEinstellungen.DatumBuchErzeug = "0";
                    }
                    else if (this.datumBuchErzeug == "Höchstes Buchungsdatum am PC")
                    {
                        this.connect.MdtEinstellungen.DatumBuchErzeug = "1";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Uses the same texts and codes as DatumBuchErzeug but is kept in the separate
        /// DatumBuchErzeugJA value, so changing one here never changes the other.
        /// </summary>
        public string DatumBuchErzeugJA
        {
            get
            {
                try
                {
                    if (this.connect.MdtEinstellungen.DatumBuchErzeugJA == "0")
                    {
                        this.datumBuchErzeugJA = "Letztes Übergabedatum + 1 Monat";
                    }
                    else if (this.connect.MdtEinstellungen.DatumBuchErzeugJA == "1")
                    {
                        this.datumBuchErzeugJA = "Höchstes Buchungsdatum am PC";
                    }

                    return this.datumBuchErzeugJA;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.datumBuchErzeugJA = value;

                    // Unknown texts leave DatumBuchErzeugJA as it was.
                    if (this.datumBuchErzeugJA == "Letztes Übergabedatum + 1 Monat")
                    {
                        this.connect.MdtEinstellungen.DatumBuchErzeugJA = "0";
                    }
                    else if (this.datumBuchErzeugJA == "Höchstes Buchungsdatum am PC")
                    {
                        this.connect.MdtEinstellungen.DatumBuchErzeugJA = "1";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Autokennzeichnungsoption
        /// </summary>
        public bool AutoKenn
        {
            // Stored under AutoKenn, without the BsSteu prefix the neighbouring flags use.
            get
            {
                try
                {
                    this.autoKenn = this.connect.MdtEinstellungen.AutoKenn;

                    return this.autoKenn;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.autoKenn = value;

                    this.connect.MdtEinstellungen.AutoKenn = this.autoKenn;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Generalumkehr
        /// </summary>
		public bool GeneralU
        {
            // Boolean passthrough to BsSteuGeneralU, read again on every access.
            get
            {
                try
                {
                    this.generalU = this.connect.MdtEinstellungen.BsSteuGeneralU;

                    return this.generalU;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.generalU = value;

                    this.connect.MdtEinstellungen.BsSteuGeneralU = this.generalU;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Jüngstes Buchungsdatum am Pc
        /// </summary>
		public bool BuchDatHoch
        {
            // Boolean passthrough to BsSteuBuchDatHoch. It is a separate stored flag from the
            // DatumBuchErzeug codes.
            get
            {
                try
                {
                    this.buchDatHoch = this.connect.MdtEinstellungen.BsSteuBuchDatHoch;

                    return this.buchDatHoch;
                }
                catch (Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    this.buchDatHoch = value;

                    this.connect.MdtEinstellungen.BsSteuBuchDatHoch = this.buchDatHoch;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Auswahl Bestandsanzeige
        /// </summary>
        /// <param name="rAuswahl"></param>
        /// <param name="rAlle"></param>
        /// <param name="cASpiegel"></param>
        /// <param name="cBebuchte"></param>
        /// <param name="cEBilenz"></param>
        /// <param name="cAnlag"></param>
        /// <param name="cKontenbereich"></param>
        public void GetAuswahlBs(
            ref bool rAuswahl, ref bool rAlle, ref bool cASpiegel,
            ref bool cBebuchte, ref bool cEBilenz, 
            ref bool cAnlag, ref bool cKontenbereich)
        {
            // The seven flags are forwarded by reference in the same order. Whatever the settings
            // object assigns to them is visible to the caller, and the values the caller set
            // beforehand are what it sees on entry.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "GetAuswahlBs"))
            {
                try
                {
                    this.connect.MdtEinstellungen.GetAuswahlBs(
                        ref rAuswahl, ref rAlle, ref cASpiegel, ref cBebuchte, 
                        ref cEBilenz, ref cAnlag, ref cKontenbereich);

                    // Done is reached only when the call returned normally. If the call throws,
                    // Error records the exception and the bare throw passes it on with its stack
                    // intact.
                    trace.Done();
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// Auswahl Bestandsanzeige
        /// </summary>
        /// <param name="rAuswahl"></param>
        /// <param name="rAlle"></param>
        /// <param name="cASpiegel"></param>
        /// <param name="cBebuchte"></param>
        /// <param name="cEBilenz"></param>
        /// <param name="cAnlag"></param>
        /// <param name="cKontenbereich"></param>
        public void SetAuswahlBs(
            bool rAuswahl, bool rAlle, bool cASpiegel, bool cBebuchte, 
            bool cEBilenz, bool cAnlag, bool cKontenbereich)
        {
            // Passes the seven flags by value in the same order that GetAuswahlBs fills them. A
            // caller can therefore read the set, change single flags and write it back.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "SetAuswahlBs"))
            {
                try
                {
                    this.connect.MdtEinstellungen.SetAuswahlBs(
                        rAuswahl, rAlle, cASpiegel, cBebuchte, 
                        cEBilenz, cAnlag, cKontenbereich);

                    // Done is called only after SetAuswahlBs has returned, so a failed write never
                    // reaches it.
                    trace.Done();
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// Mindesterg
        /// </summary>
        /// <remarks>Changed for V430R400</remarks>
        /// <history>erstellt   15.09.2016</history>
        public bool MindestErg
        {
            // Unlike the older properties, MindestErg, InvAutoBerech, UstAutoAbz and UstProz have
            // no backing field and no try block. Exceptions from the store propagate directly and
            // are not traced.
            get
            {
                return this.connect.MdtEinstellungen.MindestErg;
            }
            set
            {
                this.connect.MdtEinstellungen.MindestErg = value;
            }
        }

        /// <summary>
        /// InvAutoBerech
        /// </summary>
        /// <remarks>Changed for V430R400</remarks>
        /// <history>erstellt   15.09.2016</history>
        public bool InvAutoBerech
        {
            get
            {
                // Boolean passthrough to InvAutoBerech, with nothing cached.
                return this.connect.MdtEinstellungen.InvAutoBerech;
            }
            set
            {
                this.connect.MdtEinstellungen.InvAutoBerech = value;
            }
        }

        /// <summary>
        /// UstAutoAbz
        /// </summary>
        /// <remarks>Changed for V430R400</remarks>
        /// <history>erstellt   15.09.2016</history>
        public bool UstAutoAbz
        {
            get
            {
                // Boolean passthrough to UstAutoAbz.
                return this.connect.MdtEinstellungen.UstAutoAbz;
            }
            set
            {
                this.connect.MdtEinstellungen.UstAutoAbz = value;
            }
        }

        /// <summary>
        ///  UstProz
        /// </summary>
        /// <remarks>Changed for V430R400</remarks>
        /// <history>erstellt   15.09.2016</history>
        public string UstProz
        {
            get
            {
                // UstProz stays text in both directions and is not parsed as a number here.
                return this.connect.MdtEinstellungen.UstProz;
            }
            set
            {
                this.connect.MdtEinstellungen.UstProz = value;
            }
        }

        /// <summary>
        /// RestBegZeit
        /// </summary>
        /// <remarks>Changed for V430R200</remarks>
        /// <history>erstellt   15.09.2016</history>
        public short? RestBegZeit
        {
            get
            {
                short iBwdTyp;
                // A null or empty stored text reads as null. Otherwise the text is parsed as a
                // short under the current culture, so "12" gives 12.
                if (String.IsNullOrEmpty(this.connect.MdtEinstellungen.RestBegZeit))
                {
                    return null;
                }
                else
                {
                    // Non-numeric text throws FormatException, and values outside -32768 to 32767
                    // throw OverflowException. Neither is caught here.
                    iBwdTyp = short.Parse(this.connect.MdtEinstellungen.RestBegZeit, CultureInfo.CurrentCulture);

                    return iBwdTyp;
                }
            }
            set
            {
                if (null != value)
                {
                    // Writes the number as current-culture text so the getter can parse it back. A
                    // null value stores null rather than an empty string, and the getter treats
                    // both the same way.
                    this.connect.MdtEinstellungen.RestBegZeit = value.Value.ToString(CultureInfo.CurrentCulture);
                }
                else
                {
                    this.connect.MdtEinstellungen.RestBegZeit = null;
                }
            }
        }

        /// <summary>
        /// SteuSAfAGesProz
        /// </summary>
        /// <remarks>Changed for V430R300</remarks>
        /// <history>erstellt   31.08.2016</history>
        public decimal? SAfAGesProz
        {
            get
            {
                decimal iBwdProz;
                // Empty or null text reads as null. Otherwise the stored text is parsed as a
                // decimal under the current culture.
                if (String.IsNullOrEmpty(this.connect.MdtEinstellungen.SAfaGesProz))
                {
                    return null;
                }
                else
                {
                    // The decimal separator depends on the current culture: under a German culture
                    // "12,5" gives 12.5. Text that does not fit the culture's number format throws
                    // FormatException.
                    iBwdProz = decimal.Parse(this.connect.MdtEinstellungen.SAfaGesProz, CultureInfo.CurrentCulture);

                    return iBwdProz;
                }
            }
            set
            {
                if (null != value)
                {
                    // Reading and writing must happen under the same culture for the value to
                    // survive a round trip. Under a German culture 12.5 is stored as "12,5", and
                    // under an English one as "12.5".
                    this.connect.MdtEinstellungen.SAfaGesProz = value.Value.ToString(CultureInfo.CurrentCulture);
                }
                else
                {
                    this.connect.MdtEinstellungen.SAfaGesProz = null;
                }
            }
        }

        /// <summary>
        /// Init
        /// </summary>
        /// <returns></returns>
        public bool Init()
        {
            // Returns the settings object's Init result unchanged. The call is traced, and a
            // failure is recorded before it is rethrown.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "Init"))
            {
                try
                {
                    bool returnValue = this.connect.MdtEinstellungen.Init();

                    trace.Done();
                    return returnValue;
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <returns></returns>
        public bool Save()
        {
            // Returns the settings object's Save result unchanged. Property setters have already
            // written into that object, so this call carries whatever was set beforehand.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "Save"))
            {
                try
                {
                    bool returnValue = this.connect.MdtEinstellungen.Save();

                    trace.Done();
                    return returnValue;
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards the release to the settings object. Because it returns nothing, only an
        /// exception signals failure.
        /// </summary>
        public void Freigeben()
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "Freigeben"))
            {
                try
                {
                    this.connect.MdtEinstellungen.Freigeben();

                    trace.Done();
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiAfaTabNr
        /// </summary>
        /// <returns></returns>
        public bool PlausiAfaTabNr()
        {
            // Returns the store's verdict on the table number unchanged, with the call wrapped in
            // its own trace scope.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "PlausiAfaTabNr"))
            {
                try
                {
                    bool returnValue = this.connect.MdtEinstellungen.PlausiAfaTabNr();

                    trace.Done();
                    return returnValue;
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// Plausibilitätsprüfung der ehemaligen Combobox
        /// Hier wird die IAbschreibG noch im ini abgefragt.
        /// Muss Umgestellt werden zu V300 der StDb1.
        /// Steht aber ganau so im delphi
        /// </summary>
        /// <returns></returns>
        public bool PlausiBereichVst()
        {
            // Returns the store's PlausiBereichVst result directly. No value from this class is
            // passed in, so the check works on what the store currently holds.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "PlausiBereichVst"))
            {
                try
                {
                    bool returnValue = this.connect.MdtEinstellungen.PlausiBereichVst();

                    trace.Done();
                    return returnValue;
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiAfaAusweis
        /// </summary>
        /// <param name="RetAfaAusweis"></param>
        /// <returns></returns>
        public bool PlausiAfaAusweis(ref string RetAfaAusweis)
        {
            // On success, the raw stored code (for example "2") is copied into the ref argument,
            // not the display text of AfaAusweis. On failure the argument keeps what the caller
            // passed in.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "PlausiAfaAusweis"))
            {
                try
                {
                    // Both branches below overwrite this initial false, so the returned value
                    // always equals the store's verdict.
                    bool returnValue = false;

                    if (this.connect.MdtEinstellungen.PlausiAfaAusweis())
                    {
                        RetAfaAusweis = this.connect.MdtEinstellungen.SteuAfaAusweis;
                        returnValue = true;
                    }
                    else
                    {
                        returnValue = false;
                    }

                    trace.Done();
                    return returnValue;
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiAnzStInvNrVerg
        /// </summary>
        /// <param name="RetAnzStInvNrVerg"></param>
        /// <returns></returns>
        public bool PlausiAnzStInvNrVerg(ref string RetAnzStInvNrVerg)
        {
            // The ref argument is handed on to the store's PlausiMaxVergInvNr, so any value that
            // method assigns reaches the caller directly. The check runs under a different name in
            // the store.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "PlausiAnzStInvNrVerg"))
            {
                try
                {
                    bool returnValue = this.connect.MdtEinstellungen.PlausiMaxVergInvNr(ref RetAnzStInvNrVerg);
                    trace.Done();

                    return returnValue;
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// Plausibilitätsprüfung der ehemaligen Combobox
        /// Hier wir die item Idx abgefragt.
        /// Diese steht in der SteuerDb nicht mehr an 3ter
        /// Stelle, soll aber gleich bleiben.
        /// </summary>
        /// <param name="RetTaggenauWjAnf"></param>
        /// <returns></returns>
        public bool PlausiTaggenauWjAnf(ref string RetTaggenauWjAnf)
        {
            // On success this returns the raw SteuTaggenauWjAnf code, such as "1" or "0", through
            // the ref argument, not the display text. On failure the argument is left as passed.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "PlausiTaggenauWjAnf"))
            {
                try
                {
                    bool returnValue = false;

                    if (this.connect.MdtEinstellungen.PlausiTaggenauWjAnf())
                    {
                        RetTaggenauWjAnf = this.connect.MdtEinstellungen.SteuTaggenauWjAnf;
                        returnValue = true;
                    }
                    else
                    {
                        returnValue = false;
                    }

                    trace.Done();
                    return returnValue;
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// Plausibilitätsprüfung der ehemaligen Combobox
        /// Hier wir die item Idx abgefragt.
        /// Diese steht in der SteuerDb nicht mehr an 3ter
        /// Stelle, soll aber gleich bleiben.
        /// </summary>
        /// <param name="RetTaggenauWjEnd"></param>
        /// <returns></returns>
        public bool PlausiTaggenauWjEnd(ref string RetTaggenauWjEnd)
        {
            // Follows the same pattern as PlausiTaggenauWjAnf: a successful check copies the raw
            // SteuTaggenauWjEnd code into the ref argument, and a failed one leaves it untouched.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "PlausiTaggenauWjEnd"))
            {
                try
                {
                    bool returnValue = false;

                    if (this.connect.MdtEinstellungen.PlausiTaggenauWjEnd())
                    {
                        RetTaggenauWjEnd = this.connect.MdtEinstellungen.SteuTaggenauWjEnd;
                        returnValue = true;
                    }
                    else
                    {
                        returnValue = false;
                    }

                    trace.Done();
                    return returnValue;
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// Plausibilitätsprüfung der ehemaligen Combobox
        /// Hier wir die item Idx abgefragt.
        /// Diese steht in der SteuerDb nicht mehr an 3ter
        /// Stelle, soll aber gleich bleiben.
        /// </summary>
        /// <param name="RetTaggenauRumpf"></param>
        /// <returns></returns>
        public bool PlausiTaggenauRumpf(ref string RetTaggenauRumpf)
        {
            // A successful check copies the raw SteuTaggenauRumpf code into the ref argument. Here
            // "1" stands for the half-year setting, matching the TaggenauRumpf mapping.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "PlausiTaggenauRumpf"))
            {
                try
                {
                    bool returnValue = false;

                    if (this.connect.MdtEinstellungen.PlausiTaggenauRumpf())
                    {
                        RetTaggenauRumpf = this.connect.MdtEinstellungen.SteuTaggenauRumpf;
                        returnValue = true;
                    }
                    else
                    {
                        returnValue = false;
                    }

                    trace.Done();
                    return returnValue;
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// Plausibilitätsprüfung der ehemaligen Combobox
        /// Aus der V200 mit übernommen.
        /// Wird da nirgends benutzt!
        /// </summary>
        /// <returns></returns>
        public bool PlausiProzKost()
        {
            // Returns the store's PlausiProzKost result unchanged, traced like the other checks.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "PlausiProzKost"))
            {
                try
                {
                    bool returnValue = this.connect.MdtEinstellungen.PlausiProzKost();

                    trace.Done();
                    return returnValue;
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the store's verdict on SteuBerechKalkZins as it currently stands. The value must
        /// have been set through BerechKalkZins beforehand for a new entry to be checked.
        /// </summary>
        public bool PlausiBerechKalkZins()
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "PlausiBerechKalkZins"))
            {
                try
                {
                    bool returnValue = this.connect.MdtEinstellungen.PlausiBerechKalkZins();

                    trace.Done();
                    return returnValue;
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the store's verdict on the calculated interest value. Because KalkZins is held
        /// as text, any parsing happens in the store.
        /// </summary>
        public bool PlausiKalkZins()
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "PlausiKalkZins"))
            {
                try
                {
                    bool returnValue = this.connect.MdtEinstellungen.PlausiKalkZins();

                    trace.Done();
                    return returnValue;
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// Plausibilitätsprüfung der ehemaligen Combobox
        /// Hier wir die item Idx abgefragt.
        /// Diese steht in der SteuerDb nicht mehr an 2ter
        /// Stelle, soll aber gleich bleiben.
        /// </summary>
        /// <returns></returns>
        public bool PlausiAfaBegNeu(ref string RetAfaBegNeu)
        {
            // The ref argument is forwarded to the store's PlausiAfaBegNeu, so anything that
            // method assigns is returned to the caller along with its verdict.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "PlausiAfaBegNeu"))
            {
                try
                {
                    bool returnValue = this.connect.MdtEinstellungen.PlausiAfaBegNeu(ref RetAfaBegNeu);

                    trace.Done();
                    return returnValue;
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the store's PlausiIndTabNr verdict, traced under its own label.
        /// </summary>
        public bool PlausiIndTabNr(ref string RetIndTabNr)
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "PlausiIndTabNr"))
            {
                try
                {
                    bool returnValue = this.connect.MdtEinstellungen.PlausiIndTabNr();

                    trace.Done();
                    return returnValue;
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// Plausibilitätsprüfung der ehemaligen Combobox
        /// </summary>
        /// <param name="RetAnhalteProz"></param>
        /// <returns></returns>
        public bool PlausiAnhalteProz(ref string RetAnhalteProz)
        {
            // Returns the store's PlausiAnhalteProz verdict unchanged, with failures recorded in
            // the trace before being rethrown.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "PlausiAnhalteProz"))
            {
                try
                {
                    bool returnValue = this.connect.MdtEinstellungen.PlausiAnhalteProz();
                    
                    trace.Done();
                    return returnValue;
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards the reset of bookings to the store and returns its result. Nothing in this
        /// class is cleared or reloaded, since every getter reads from the store anyway.
        /// </summary>
        public bool BuchungenRuecksetzen()
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "BuchungenRuecksetzen"))
            {
                try
                {
                    bool returnValue = this.connect.MdtEinstellungen.BuchungenRuecksetzen();
                    trace.Done();

                    return returnValue;
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

        /// <summary>
        /// IndivBsAuswahl
        /// </summary>
        public void IndivBsAuswahl()
        {
            // Forwards the call to the store's IndivBsAuswahl. Because it returns nothing, only an
            // exception, recorded in the trace and rethrown, signals failure.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CMdtEinstellungen, "IndivBsAuswahl"))
            {
                try
                {
                    this.connect.MdtEinstellungen.IndivBsAuswahl();

                    trace.Done();
                }
                catch (Exception exz)
                {
                    trace.Error(exz);

                    throw;
                }
            }
        }

    }
}
