/*
 * Presents one fixed-asset record held by a COM component as the IInventar interface. Every
 * property getter reads the current value from this.connect.Inventar, and every setter writes
 * straight through, so the component holds the record state rather than this class. Pipe-delimited
 * option strings are split into arrays for combo boxes, a newline-delimited string becomes a list
 * of notes, and numeric change flags are cast to eFieldChangeType. Most operations forward to a
 * same-named component method inside a TraceScope, which records Done on success or Error with the
 * exception before rethrowing. A few forwarding calls skip tracing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Framework.Diagnostics.RealTimeTracing;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    /// <summary>
    /// connect is not declared here, so it is inherited from CBase. No member checks connect or
    /// connect.Inventar for null; if either is null, any member throws NullReferenceException.
    /// Because there is no local state beyond the mirror fields, two instances whose connect
    /// reaches the same component see and change the same record.
    /// </summary>
    internal class CInventar : CBase, IInventar
    {
        #region datamafan

        /// <summary>
        /// Mirror fields. A getter overwrites its field with the value it just read, and a setter
        /// stores the incoming value before forwarding it. No member reads these fields to answer a
        /// request, so they hold only the last value that passed through. If a setter's forward
        /// throws, the field has already been updated while the component may not have been.
        /// </summary>
        private string kontoNr;
        private string inventarNr;
        private string inventarBez;
        private string trennmarke;
        private string basiswaehrung;
        private string ahkDatum;
        private string selComboSAfaArt;
        /// <summary>
        /// Holds the string[] from the last split of ItemsComboSAfaArt, typed as object[]. Because
        /// of array covariance, storing a non-string element into the returned array throws
        /// ArrayTypeMismatchException, even though the static type allows it.
        /// </summary>
        private object[] itemsComboSAfaArt;
        private string selComboAfaBeginn;
        /// <summary>
        /// Same covariance rule as itemsComboSAfaArt. This field is overwritten on every read of
        /// ItemsComboAfaBeginn, so a caller that keeps the old array will not see later changes.
        /// </summary>
        private object[] itemsComboAfaBeginn;
        private string afaBeginnDatum;
        private string nd;
        private string afaProz;
        private string bewegDatum;
        private string selComboBewegung;
        /// <summary>
        /// Filled by each read of ItemsComboBewegung. The array returned to the caller is this same
        /// instance, so changing an element of it also changes this field until the next read
        /// replaces it.
        /// </summary>
        private object[] itemsComboBewegung;
        private string restwert;
        private string schrottwert;
        private string uebDegLin;
        private string rundung;
        private string afaAusweis;
        private string aendDat;
        private string versArt;
        private string versWert;
        private string anhalteProz;
        private string indTabNr;
        private string basiswert;
        private string wbwWjBeg;
        private string basisjahr;
        private string abwAhkBetrag;
        private string kalkZins;
        private string ahkBetrag;
        private string buchwert;
        private string nAfa;
        private string sAfa;
        private string buchTxt;
        private string altWkz;
        private string altWaehrung;
        private string kurs;
        private string selComboVermoegensart;
        /// <summary>
        /// Filled by each read of ItemsComboVermoegensart. Like the other combo arrays, it is a
        /// string[] exposed as object[].
        /// </summary>
        private object[] itemsComboVermoegensart;
        private string kost1;
        private string kost2;
        private string filialNr;
        private string lieferantenNr;
        private string herkunftsart;
        private string erlAfaArt;
        private string bestelldatum;
        private string wertPap;
        private string lebAkte;
        private string abgWj;
        private string bmglDatum;
        private string bmgl;
        private string bmglNd;
        private string bmglProz;
        /// <summary>
        /// Caches the result of the last IsBmglDeleted() call. Unlike the string mirrors, it comes
        /// from a method call on the component, not a property.
        /// </summary>
        private bool isBmglDeleted;
        private string sAfaRestBegZeit;
        private string sAfaGesProz;
        private string sAfaGes;
        private string sAfaAufgeloeVj;
        private string sAfaAufzuLj;
        private string sAfaFreieAfaText;
        private string sAfaProz1;
        private string sAfaBetrag;
        private string buchSoAbschrBetrag;
        private string buchungSopo;
        private string rueckBez;
        private string geplAhkUeb;
        private string rueckUeb;
        private string sAfaBerueck;
        private string erhRestBegZeit;
        private string erhSAfaGesProz;
        private string erhSAfaGes;
        private string erAfaAhkProzLj;
        private string erAfaLj;
        private string nachholung;
        private string erhLimit7b;
        private string erhFreieAfaText;
        private string lEinheitNd;
        private string lEinheitBj;
        private string lEinheitVerbr;
        private string lEinheitPreis;
        private string lEinheitBez;
        private string gesAbMenge;
        private string jaAbMenge;
        private string zusGlAfs;
        private string afsBez;
        private string festwert;
        private string afaBegNa;
        private string glAfaBetrag;
        private string wirkGlAfaBetrag;
        private string preis;
        private string menge;
        private string inventurdatum;
        private string einheit;
        private string flurNr;
        private string serienNr;
        private string standort;
        private string vertragsNr;
        private string nutzungsArt;
        private string neuGebraucht;
        private string indAnBwG1;
        private string indAnBwG2;
        private string bescheidDat1;
        private string bescheidDat2;
        private string indAnDat1;
        private string indAnDat2;
        private string vmstBerProz;
        private string vmstBerBasis;
        private string vmstZeileVa;
        private string anmId;

        /// <summary>
        /// Set only by the read-only SavedWgId and WgId getters; no setter in this class writes
        /// them. Both are refreshed from the component on each read.
        /// </summary>
        private int savedWgId;
        private int wgId;

        /// <summary>
        /// Enablement mirrors, refreshed on each read of the matching IsEnabled property. Nothing
        /// in the class reads them back, so UI state must come from the properties, not from these
        /// fields.
        /// </summary>
        private bool afaBeginnIsEnabled;
        private bool afaBeginnDatumIsEnabled;
        private bool sAfaArtIsEnabled;
        private bool ndIsEnabled;
        private bool afaProzIsEnabled;
        private bool schrottwertIsEnabled;
        private bool afaBegNaIsEnabled;
        private bool uebDegLinIsEnabled;
        private bool buchwertIsEnabled;
        private bool nAfaIsEnabled;
        private bool sAfaIsEnabled;
        private bool bewegDatumIsEnabled;
        private bool buttonBewegungIsEnabled;
        private bool buttonVortragAhkBetragIsEnabled;
        private bool buchTxtIsEnabled;
        private bool basiswertIsEnabled;
        private bool bmglFelderIsEnabled;
        private bool substanzFelderIsEnabled;
        private bool festwertFelderIsEnabled;
        private bool leistungFelderIsEnabled;
        private bool sAfaFelderIsEnabled;
        private bool sAfaBetragProzIsEnabled;
        private bool sAfaRestBegZeitIsEnabled;
        private bool sAfaGesProzIsEnabled;
        private bool sAfaGesIsEnabled;
        private bool sAfaAufgeloeVjIsEnabled;
        private bool sAfaAufzuLjIsEnabled;
        private bool sAfaFreieAfaTextIsEnabled;
        private bool erhAfaFelderIsEnabled;
        private bool erhRestBegZeitIsEnabled;
        private bool erhSAfaGesProzIsEnabled;
        private bool erhSAfaGesIsEnabled;
        private bool erhFreieAfaTextIsEnabled;
        private bool erhLimit7bIsEnabled;
        private bool sAfaBerueckIsEnabled;
        private bool nachholungIsEnabled;
        private bool erhAktSSBetragIsEnabled;
        private bool erhAktSSProzIsEnabled;
        private bool erhJBisZuProzIsEnabled;
        private bool erhJBisZuBetragIsEnabled;
        private bool erhIndLfdJahrProzIsEnabled;
        private bool erhIndLfdJahrBetragIsEnabled;
        private bool buchungSoPoIsEnabled;
        private bool vermoegensartIsEnabled;
        private bool glAfaBetragIsEnabled;
        private bool restwertIsEnabled;
        private bool indTabIsEnabled;

        #endregion

        #region Properties

        /// <summary>
        /// Has no try/catch and no mirror field, unlike its neighbours, but behaves the same: any
        /// exception propagates unchanged. Each read returns whatever value the component holds at
        /// that moment, because this class never resets or stores it.
        /// </summary>
        public short ErrorCode
        {
            get
            {
                return this.connect.Inventar.ErrorCode;
            }
        }

        /// <summary>
        /// Read-write pass-through to the component's account number. PlausiKontoNr is the check
        /// paired with it by name, and it takes an extra flag that this property does not.
        /// </summary>
        public string KontoNr
        {
            get
            {
                // Each try/catch in these accessors uses a bare throw, which rethrows the original
                // exception with its stack trace intact. The wrapper adds no translation or
                // logging, so callers see exactly the exception the component raised.
                try
                {
                    this.kontoNr = this.connect.Inventar.KontoNr;
                    return this.kontoNr;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    // The field is assigned before the forward. If the component rejects the value
                    // by throwing, the mirror still holds the rejected value, and the next get
                    // overwrites it with whatever the component kept.
                    this.kontoNr = value;
                    this.connect.Inventar.KontoNr = kontoNr;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Also changed by Inventarnummernvergabe. That method reads the component's InventarNr
        /// directly, so inventarNr here is refreshed only when this getter next runs.
        /// </summary>
        public string InventarNr
        {
            get
            {
                try
                {
                    this.inventarNr = this.connect.Inventar.InventarNr;
                    return this.inventarNr;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.inventarNr = value;
                    this.connect.Inventar.InventarNr = inventarNr;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Plain pass-through for the asset's description text. No check method or enablement flag
        /// is paired with it by name in this class.
        /// </summary>
        public string InventarBez
        {
            get
            {
                try
                {
                    this.inventarBez = this.connect.Inventar.InventarBez;
                    return this.inventarBez;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.inventarBez = value;
                    this.connect.Inventar.InventarBez = inventarBez;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// The separator-mark setting used by PlausiTrennmarke and
        /// ConvertStringToStringWithTrennmarke. Both of those methods take the text and mark as
        /// parameters rather than reading this property.
        /// </summary>
        public string Trennmarke
        {
            get
            {
                try
                {
                    this.trennmarke = this.connect.Inventar.Trennmarke;
                    return this.trennmarke;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.trennmarke = value;
                    this.connect.Inventar.Trennmarke = trennmarke;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Read-only: there is no setter, so the base currency can only change inside the
        /// component. The mirror field is refreshed on each read.
        /// </summary>
        public string Basiswaehrung
        {
            get
            {
                try
                {
                    this.basiswaehrung = this.connect.Inventar.Basiswaehrung;
                    return this.basiswaehrung;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Its check, PlausiAhkDatum, is the only one in the class that turns a numeric component
        /// result into bool, treating only -1 as true.
        /// </summary>
        public string AhkDatum
        {
            get
            {
                try
                {
                    this.ahkDatum = this.connect.Inventar.AhkDatum;
                    return this.ahkDatum;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.ahkDatum = value;
                    this.connect.Inventar.AhkDatum = ahkDatum;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// No mirror field: get and set touch the component directly. PlausiAfaArt reads this same
        /// component value to label its trace. IsAfaArtGueltig takes a candidate kind as an
        /// argument instead of reading this property.
        /// </summary>
        public short AfaArt
        {
            get
            {
                try
                {
                    return this.connect.Inventar.AfaArt;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.connect.Inventar.AfaArt = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Builds key/label pairs from one pipe-delimited string. Keys sit at even indices and
        /// labels at odd indices. The string "7|A|9|B" splits into four parts and yields (7,"A")
        /// and (9,"B"). An empty string splits into one empty part, which gives an empty result. A
        /// null string from the component throws NullReferenceException at the Split call.
        /// </summary>
        public KeyValuePair<short, string>[] ItemsComboAfaArt
        {
            get
            {
                try
                {
                    string itemsAsString = this.connect.Inventar.ItemsComboAfaArt;
                    string[] itemsAsArray = itemsAsString.Split(new Char[] { '|' });
                    // Array length is part count divided by two, using integer division. For
                    // "7|A|9", three parts give a length of 1, so a trailing key with no label is
                    // dropped.
                    KeyValuePair<short, string>[] itemsAsKeyValuePair = new KeyValuePair<short, string>[itemsAsArray.Length / 2];
                    // The loop bound Length - 1 makes sure i + 1 is a valid index. With three
                    // parts, i takes 0 only; at i = 2 the test 2 < 2 fails. With four parts, i
                    // takes 0 and 2, and j ends at 2, matching the array length.
                    for (int i = 0, j = 0; i < itemsAsArray.Length - 1; i += 2)
                    {
                        // Keys parse with invariant culture, so the result does not depend on the
                        // user's locale. Leading or trailing spaces and a sign are accepted. "x"
                        // throws FormatException and "70000" throws OverflowException, because the
                        // key must fit in a short. A label containing '|' shifts every later pair.
                        itemsAsKeyValuePair[j++] = new KeyValuePair<short, string>(Convert.ToInt16(itemsAsArray[i], CultureInfo.InvariantCulture), itemsAsArray[i + 1]);
                    }
                    return itemsAsKeyValuePair;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Current selection in the combo whose options come from ItemsComboSAfaArt. It is passed
        /// as a string, not a key. SAfaArtIsEnabled and PlausiSAfaArt are the enablement flag and
        /// check paired with it by name.
        /// </summary>
        public string SelComboSAfaArt
        {
            get
            {
                try
                {
                    this.selComboSAfaArt = this.connect.Inventar.SelComboSAfaArt;
                    return this.selComboSAfaArt;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.selComboSAfaArt = value;
                    this.connect.Inventar.SelComboSAfaArt = selComboSAfaArt;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Unlike ItemsComboAfaArt, the parts are not paired; every segment becomes its own
        /// element. "A|B" gives two elements, and an empty string gives one empty element rather
        /// than none.
        /// </summary>
        public object[] ItemsComboSAfaArt
        {
            get
            {
                try
                {
                    string itemsAsString = this.connect.Inventar.ItemsComboSAfaArt;
                    // Splits on '|' only. Other whitespace or line breaks stay inside the
                    // elements, and consecutive pipes produce empty elements because Split is
                    // called without RemoveEmptyEntries.
                    this.itemsComboSAfaArt = itemsAsString.Split(new Char[] { '|' });
                    return this.itemsComboSAfaArt;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Selection for the start-mode combo. AfaBeginnIsEnabled, which reads EnableAfaBegCombo,
        /// gates it, and PlausiAfaBeginnCombo is its paired check.
        /// </summary>
        public string SelComboAfaBeginn
        {
            get
            {
                try
                {
                    this.selComboAfaBeginn = this.connect.Inventar.SelComboAfaBeginn;
                    return this.selComboAfaBeginn;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.selComboAfaBeginn = value;
                    this.connect.Inventar.SelComboAfaBeginn = selComboAfaBeginn;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads the component member ItemsComboAfaBeg, whose name differs from this property's.
        /// Splitting and covariance follow the same rules as ItemsComboSAfaArt.
        /// </summary>
        public object[] ItemsComboAfaBeginn
        {
            get
            {
                try
                {
                    string itemsAsString = this.connect.Inventar.ItemsComboAfaBeg;
                    this.itemsComboAfaBeginn = itemsAsString.Split(new Char[] { '|' });
                    return this.itemsComboAfaBeginn;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Date value kept as a string; this class does no parsing or formatting.
        /// AfaBeginnDatumIsEnabled reads EnableAfaBegDatum, and PlausiAfaBeginnDatum is the paired
        /// check.
        /// </summary>
        public string AfaBeginnDatum
        {
            get
            {
                try
                {
                    this.afaBeginnDatum = this.connect.Inventar.AfaBeginnDatum;
                    return this.afaBeginnDatum;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.afaBeginnDatum = value;
                    this.connect.Inventar.AfaBeginnDatum = afaBeginnDatum;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Maps to the component member GesNd, not a member named Nd. NdFlag reads GesNdFlag,
        /// NdIsEnabled reads EnableNd, and PlausiNd is the paired check.
        /// </summary>
        public string Nd
        {
            get
            {
                try
                {
                    this.nd = this.connect.Inventar.GesNd;
                    return this.nd;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.nd = value;
                    this.connect.Inventar.GesNd = nd;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// AfaProzFlag reports the component's change type for this value, AfaProzIsEnabled its
        /// enablement, and PlausiAfaProz its check. All three read the component directly, with no
        /// state shared in this class.
        /// </summary>
        public string AfaProz
        {
            get
            {
                try
                {
                    this.afaProz = this.connect.Inventar.AfaProz;
                    return this.afaProz;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.afaProz = value;
                    this.connect.Inventar.AfaProz = afaProz;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Date string with no conversion here. BewegDatumIsEnabled gates it, and PlausiBewegDatum
        /// is its paired check.
        /// </summary>
        public string BewegDatum
        {
            get
            {
                try
                {
                    this.bewegDatum = this.connect.Inventar.BewegDatum;
                    return this.bewegDatum;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.bewegDatum = value;
                    this.connect.Inventar.BewegDatum = bewegDatum;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Selection for the combo whose options come from ItemsComboBewegung. PlausiComboBewegung
        /// is the paired check, and ButtonBewegungIsEnabled reads EnableButtonBew.
        /// </summary>
        public string SelComboBewegung
        {
            get
            {
                try
                {
                    this.selComboBewegung = this.connect.Inventar.SelComboBewegung;
                    return this.selComboBewegung;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.selComboBewegung = value;
                    this.connect.Inventar.SelComboBewegung = selComboBewegung;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Flat pipe split, like the other object[] combo lists. The returned array is the same
        /// instance as the mirror field.
        /// </summary>
        public object[] ItemsComboBewegung
        {
            get
            {
                try
                {
                    string itemsAsString = this.connect.Inventar.ItemsComboBewegung;
                    this.itemsComboBewegung = itemsAsString.Split(new Char[] { '|' });
                    return this.itemsComboBewegung;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// String pass-through; RestwertIsEnabled and PlausiRestwert are paired with it. In
        /// GetAfaRechnenParams, a local int named restwert hides this field inside that method.
        /// </summary>
        public string Restwert
        {
            get
            {
                try
                {
                    this.restwert = this.connect.Inventar.Restwert;
                    return this.restwert;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.restwert = value;
                    this.connect.Inventar.Restwert = restwert;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through whose enablement comes from SchrottwertIsEnabled and whose check is
        /// PlausiSchrottwert.
        /// </summary>
        public string Schrottwert
        {
            get
            {
                try
                {
                    this.schrottwert = this.connect.Inventar.Schrottwert;
                    return this.schrottwert;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.schrottwert = value;
                    this.connect.Inventar.Schrottwert = schrottwert;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through whose enablement comes from UebDegLinIsEnabled. No check method with a
        /// matching name exists in this class.
        /// </summary>
        public string UebDegLin
        {
            get
            {
                try
                {
                    this.uebDegLin = this.connect.Inventar.UebDegLin;
                    return this.uebDegLin;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.uebDegLin = value;
                    this.connect.Inventar.UebDegLin = uebDegLin;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through with no paired enablement flag or check in this class. Whatever string is
        /// set reaches the component unchanged.
        /// </summary>
        public string Rundung
        {
            get
            {
                try
                {
                    this.rundung = this.connect.Inventar.Rundung;
                    return this.rundung;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.rundung = value;
                    this.connect.Inventar.Rundung = rundung;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Short value with no mirror field, like AfaArt. PlausiAfaArtAlt is the paired check.
        /// </summary>
        public short AfaArtAlt
        {
            get
            {
                try
                {
                    return this.connect.Inventar.AfaArtAlt;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.connect.Inventar.AfaArtAlt = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// The setter forwards this.afaAusweis after assigning it, which carries the same value as
        /// forwarding value. PlausiAfaAusweis is the paired check.
        /// </summary>
        public string AfaAusweis
        {
            get
            {
                try
                {
                    this.afaAusweis = this.connect.Inventar.AfaAusweis;
                    return this.afaAusweis;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.afaAusweis = value;
                    this.connect.Inventar.AfaAusweis = this.afaAusweis;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Date string passed through without parsing. No check or enablement flag is paired with
        /// it here.
        /// </summary>
        public string AendDat
        {
            get
            {
                try
                {
                    this.aendDat = this.connect.Inventar.AendDat;
                    return this.aendDat;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.aendDat = value;
                    this.connect.Inventar.AendDat = aendDat;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through. VersWert below follows the identical pattern, and the two are independent
        /// in this class.
        /// </summary>
        public string VersArt
        {
            get
            {
                try
                {
                    this.versArt = this.connect.Inventar.VersArt;
                    return this.versArt;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.versArt = value;
                    this.connect.Inventar.VersArt = versArt;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through with no conversion, check or enablement flag in this class.
        /// </summary>
        public string VersWert
        {
            get
            {
                try
                {
                    this.versWert = this.connect.Inventar.VersWert;
                    return this.versWert;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.versWert = value;
                    this.connect.Inventar.VersWert = versWert;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Percentage kept as a string. Any numeric validation belongs to the component, since
        /// nothing here parses it.
        /// </summary>
        public string AnhalteProz
        {
            get
            {
                try
                {
                    this.anhalteProz = this.connect.Inventar.AnhalteProz;
                    return this.anhalteProz;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.anhalteProz = value;
                    this.connect.Inventar.AnhalteProz = anhalteProz;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Parameter name F_INDTABNR of SetWBWAfADialogFlags matches this property. PlausiIndTabNr
        /// is the paired check, and IndTabIsEnabled reads EnableKalkBewertungIndTabFields.
        /// </summary>
        public string IndTabNr
        {
            get
            {
                try
                {
                    this.indTabNr = this.connect.Inventar.IndTabNr;
                    return this.indTabNr;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.indTabNr = value;
                    this.connect.Inventar.IndTabNr = indTabNr;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// SetWBWAfADialogFlags' F_BASISWERT matches this property by name. BasiswertIsEnabled and
        /// PlausiBasiswert are paired with it.
        /// </summary>
        public string Basiswert
        {
            get
            {
                try
                {
                    this.basiswert = this.connect.Inventar.Basiswert;
                    return this.basiswert;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.basiswert = value;
                    this.connect.Inventar.Basiswert = basiswert;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Third member of the set named by SetWBWAfADialogFlags (F_WBWWJBEG). PlausiWbwWjBeg is
        /// the paired check.
        /// </summary>
        public string WbwWjBeg
        {
            get
            {
                try
                {
                    this.wbwWjBeg = this.connect.Inventar.WbwWjBeg;
                    return this.wbwWjBeg;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.wbwWjBeg = value;
                    this.connect.Inventar.WbwWjBeg = wbwWjBeg;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiBasisjahr is its check. That check takes a year from a fiscal-year combo as an
        /// argument and reports through an out flag whether focus belongs in AbwAhkBetrag.
        /// </summary>
        public string Basisjahr
        {
            get
            {
                try
                {
                    this.basisjahr = this.connect.Inventar.Basisjahr;
                    return this.basisjahr;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.basisjahr = value;
                    this.connect.Inventar.Basisjahr = basisjahr;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// The setter forwards value directly rather than the field; both hold the same string at
        /// that point. PlausiAbwAhkBetrag is the paired check.
        /// </summary>
        public string AbwAhkBetrag
        {
            get
            {
                try
                {
                    this.abwAhkBetrag = this.connect.Inventar.AbwAhkBetrag;
                    return this.abwAhkBetrag;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.abwAhkBetrag = value;
                    this.connect.Inventar.AbwAhkBetrag = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Same setter form as AbwAhkBetrag. PlausiKalkZins is the paired check.
        /// </summary>
        public string KalkZins
        {
            get
            {
                try
                {
                    this.kalkZins = this.connect.Inventar.KalkZins;
                    return this.kalkZins;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.kalkZins = value;
                    this.connect.Inventar.KalkZins = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiAhkBetrag is the paired check. ButtonVortragAhkBetragIsEnabled reports whether the
        /// related carry-forward button may be used.
        /// </summary>
        public string AhkBetrag
        {
            get
            {
                try
                {
                    this.ahkBetrag = this.connect.Inventar.AhkBetrag;
                    return this.ahkBetrag;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.ahkBetrag = value;
                    this.connect.Inventar.AhkBetrag = ahkBetrag;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Maps to the component member StWert, not one named Buchwert. For the same reason the
        /// paired check is PlausiStWert, while BuchwertIsEnabled reads EnableBuchwert.
        /// </summary>
        public string Buchwert
        {
            get
            {
                try
                {
                    this.buchwert = this.connect.Inventar.StWert;
                    return this.buchwert;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.buchwert = value;
                    this.connect.Inventar.StWert = buchwert;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// NAfaIsEnabled gates this value and PlausiNAfa checks it.
        /// </summary>
        public string NAfa
        {
            get
            {
                try
                {
                    this.nAfa = this.connect.Inventar.NAfa;
                    return this.nAfa;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.nAfa = value;
                    this.connect.Inventar.NAfa = nAfa;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// SAfaIsEnabled gates this value and PlausiSAfa checks it. The many SAfa-prefixed
        /// properties below are separate component members, not parts of this one.
        /// </summary>
        public string SAfa
        {
            get
            {
                try
                {
                    this.sAfa = this.connect.Inventar.SAfa;
                    return this.sAfa;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.sAfa = value;
                    this.connect.Inventar.SAfa = sAfa;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Booking text passed through unchanged. BuchTxtIsEnabled reports whether it may be
        /// edited.
        /// </summary>
        public string BuchTxt
        {
            get
            {
                try
                {
                    this.buchTxt = this.connect.Inventar.BuchTxt;
                    return this.buchTxt;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.buchTxt = value;
                    this.connect.Inventar.BuchTxt = buchTxt;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through. AltWaehrung and Kurs below are independent properties; this class does not
        /// keep them consistent with each other.
        /// </summary>
        public string AltWkz
        {
            get
            {
                try
                {
                    this.altWkz = this.connect.Inventar.AltWkz;
                    return this.altWkz;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.altWkz = value;
                    this.connect.Inventar.AltWkz = altWkz;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through with no check paired by name.
        /// </summary>
        public string AltWaehrung
        {
            get
            {
                try
                {
                    this.altWaehrung = this.connect.Inventar.AltWaehrung;
                    return this.altWaehrung;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.altWaehrung = value;
                    this.connect.Inventar.AltWaehrung = altWaehrung;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Rate kept as a string; no numeric parsing happens here.
        /// </summary>
        public string Kurs
        {
            get
            {
                try
                {
                    this.kurs = this.connect.Inventar.Kurs;
                    return this.kurs;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.kurs = value;
                    this.connect.Inventar.Kurs = kurs;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Selection in the combo fed by ItemsComboVermoegensart. PlausiVermoegensart takes the
        /// previous selection as an int so the component can compare old against new.
        /// VermoegensartIsEnabled gates it.
        /// </summary>
        public string SelComboVermoegensart
        {
            get
            {
                try
                {
                    this.selComboVermoegensart = this.connect.Inventar.SelComboVermoegensart;
                    return this.selComboVermoegensart;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.selComboVermoegensart = value;
                    this.connect.Inventar.SelComboVermoegensart = selComboVermoegensart;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Same flat pipe split as the other object[] combo lists; an empty source gives one empty
        /// element.
        /// </summary>
        public object[] ItemsComboVermoegensart
        {
            get
            {
                try
                {
                    string itemsAsString = this.connect.Inventar.ItemsComboVermoegensart;
                    this.itemsComboVermoegensart = itemsAsString.Split(new Char[] { '|' });
                    return this.itemsComboVermoegensart;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through. Kost2 mirrors it exactly, with its own component member.
        /// </summary>
        public string Kost1
        {
            get
            {
                try
                {
                    this.kost1 = this.connect.Inventar.Kost1;
                    return this.kost1;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.kost1 = value;
                    this.connect.Inventar.Kost1 = kost1;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through with no paired check.
        /// </summary>
        public string Kost2
        {
            get
            {
                try
                {
                    this.kost2 = this.connect.Inventar.Kost2;
                    return this.kost2;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.kost2 = value;
                    this.connect.Inventar.Kost2 = kost2;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through. This property, LieferantenNr and Herkunftsart follow one pattern and share
        /// no state.
        /// </summary>
        public string FilialNr
        {
            get
            {
                try
                {
                    this.filialNr = this.connect.Inventar.FilialNr;
                    return this.filialNr;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.filialNr = value;
                    this.connect.Inventar.FilialNr = filialNr;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through with no paired check.
        /// </summary>
        public string LieferantenNr
        {
            get
            {
                try
                {
                    this.lieferantenNr = this.connect.Inventar.LieferantenNr;
                    return this.lieferantenNr;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.lieferantenNr = value;
                    this.connect.Inventar.LieferantenNr = lieferantenNr;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through with no paired check.
        /// </summary>
        public string Herkunftsart
        {
            get
            {
                try
                {
                    this.herkunftsart = this.connect.Inventar.Herkunftsart;
                    return this.herkunftsart;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.herkunftsart = value;
                    this.connect.Inventar.Herkunftsart = herkunftsart;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// String value, unlike AfaArt and AfaArtAlt, which are short. No check is paired with it
        /// by name.
        /// </summary>
        public string ErlAfaArt
        {
            get
            {
                try
                {
                    this.erlAfaArt = this.connect.Inventar.ErlAfaArt;
                    return this.erlAfaArt;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.erlAfaArt = value;
                    this.connect.Inventar.ErlAfaArt = erlAfaArt;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Date string with no parsing here.
        /// </summary>
        public string Bestelldatum
        {
            get
            {
                try
                {
                    this.bestelldatum = this.connect.Inventar.Bestelldatum;
                    return this.bestelldatum;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.bestelldatum = value;
                    this.connect.Inventar.Bestelldatum = bestelldatum;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Setter forwards value directly; it behaves the same as forwarding the field.
        /// </summary>
        public string WertPap
        {
            get
            {
                try
                {
                    this.wertPap = this.connect.Inventar.WertPap;
                    return this.wertPap;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.wertPap = value;
                    this.connect.Inventar.WertPap = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// The setter omits this. on connect; it resolves to the same inherited member.
        /// </summary>
        public string LebAkte
        {
            get
            {
                try
                {
                    this.lebAkte = this.connect.Inventar.LebAkte;
                    return this.lebAkte;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.lebAkte = value;
                    connect.Inventar.LebAkte = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Setter forwards value; the trailing extra semicolon is an empty statement with no
        /// effect.
        /// </summary>
        public string AbgWj
        {
            get
            {
                try
                {
                    this.abgWj = this.connect.Inventar.AbgWj;
                    return this.abgWj;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.abgWj = value;
                    this.connect.Inventar.AbgWj = value; ;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiBmglDatum is the paired check. BmglFelderIsEnabled gates this and the other Bmgl
        /// fields together, and IsPanelBmglVisible decides whether their panel shows.
        /// </summary>
        public string BmglDatum
        {
            get
            {
                try
                {
                    this.bmglDatum = this.connect.Inventar.BmglDatum;
                    return this.bmglDatum;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.bmglDatum = value;
                    this.connect.Inventar.BmglDatum = bmglDatum;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiBmglBetrag is the paired check, not a method named PlausiBmgl.
        /// </summary>
        public string Bmgl
        {
            get
            {
                try
                {
                    this.bmgl = this.connect.Inventar.Bmgl;
                    return this.bmgl;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.bmgl = value;
                    this.connect.Inventar.Bmgl = bmgl;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiBmglNd is the paired check.
        /// </summary>
        public string BmglNd
        {
            get
            {
                try
                {
                    this.bmglNd = this.connect.Inventar.BmglNd;
                    return this.bmglNd;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.bmglNd = value;
                    this.connect.Inventar.BmglNd = bmglNd;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiBmglProz is the paired check.
        /// </summary>
        public string BmglProz
        {
            get
            {
                try
                {
                    this.bmglProz = this.connect.Inventar.BmglProz;
                    return this.bmglProz;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.bmglProz = value;
                    this.connect.Inventar.BmglProz = bmglProz;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Calls the component method IsBmglDeleted() on every read rather than a property, so each
        /// read may cost a method call.
        /// </summary>
        public bool IsBmglDeleted
        {
            get
            {
                try
                {
                    this.isBmglDeleted = this.connect.Inventar.IsBmglDeleted();
                    return this.isBmglDeleted;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// SAfaRestBegZeitIsEnabled gates this value and PlausiSAfaRestBegZeit checks it. Both
        /// SetFreieAfA58DialogFlags and SetFreieAfA59DialogFlags take an F_RESTBEGZEIT argument
        /// whose name matches.
        /// </summary>
        public string SAfaRestBegZeit
        {
            get
            {
                try
                {
                    this.sAfaRestBegZeit = this.connect.Inventar.SAfaRestBegZeit;
                    return this.sAfaRestBegZeit;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.sAfaRestBegZeit = value;
                    this.connect.Inventar.SAfaRestBegZeit = sAfaRestBegZeit;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiSAfaSAfaGesProz is the paired check. SetFreieAfA59DialogFlags' F_SAFAGESPROZ
        /// matches by name.
        /// </summary>
        public string SAfaGesProz
        {
            get
            {
                try
                {
                    this.sAfaGesProz = this.connect.Inventar.SAfaGesProz;
                    return this.sAfaGesProz;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.sAfaGesProz = value;
                    this.connect.Inventar.SAfaGesProz = sAfaGesProz;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiSAfaSAfaGes is the paired check. SetFreieAfA59DialogFlags' F_SAFAGES matches by
        /// name.
        /// </summary>
        public string SAfaGes
        {
            get
            {
                try
                {
                    this.sAfaGes = this.connect.Inventar.SAfaGes;
                    return this.sAfaGes;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.sAfaGes = value;
                    this.connect.Inventar.SAfaGes = sAfaGes;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// SAfaAufgeloeVjIsEnabled gates it. VortragSAfaAufgeVjIsEnabled, a separate flag read from
        /// EnableVortragSAfaAufgeVj, has a similar name.
        /// </summary>
        public string SAfaAufgeloeVj
        {
            get
            {
                try
                {
                    this.sAfaAufgeloeVj = this.connect.Inventar.SAfaAufgeloeVj;
                    return this.sAfaAufgeloeVj;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.sAfaAufgeloeVj = value;
                    this.connect.Inventar.SAfaAufgeloeVj = sAfaAufgeloeVj;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// SAfaAufzuLjIsEnabled gates it.
        /// </summary>
        public string SAfaAufzuLj
        {
            get
            {
                try
                {
                    this.sAfaAufzuLj = this.connect.Inventar.SAfaAufzuLj;
                    return this.sAfaAufzuLj;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.sAfaAufzuLj = value;
                    this.connect.Inventar.SAfaAufzuLj = sAfaAufzuLj;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Free text whose enablement is SAfaFreieAfaTextIsEnabled.
        /// </summary>
        public string SAfaFreieAfaText
        {
            get
            {
                try
                {
                    this.sAfaFreieAfaText = this.connect.Inventar.SAfaFreieAfaText;
                    return this.sAfaFreieAfaText;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.sAfaFreieAfaText = value;
                    this.connect.Inventar.SAfaFreieAfaText = sAfaFreieAfaText;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiSAfaProz1 is the paired check. SAfaBetragProzIsEnabled reads EnableSAfaBetragProz
        /// and covers this value and SAfaBetrag by name.
        /// </summary>
        public string SAfaProz1
        {
            get
            {
                try
                {
                    this.sAfaProz1 = this.connect.Inventar.SAfaProz1;
                    return this.sAfaProz1;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.sAfaProz1 = value;
                    this.connect.Inventar.SAfaProz1 = sAfaProz1;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Paired by name with SAfaProz1 under SAfaBetragProzIsEnabled.
        /// </summary>
        public string SAfaBetrag
        {
            get
            {
                try
                {
                    this.sAfaBetrag = this.connect.Inventar.SAfaBetrag;
                    return this.sAfaBetrag;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.sAfaBetrag = value;
                    this.connect.Inventar.SAfaBetrag = sAfaBetrag;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Setter forwards value directly.
        /// </summary>
        public string BuchSoAbschrBetrag
        {
            get
            {
                try
                {
                    this.buchSoAbschrBetrag = this.connect.Inventar.BuchSoAbschrBetrag;
                    return this.buchSoAbschrBetrag;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.buchSoAbschrBetrag = value;
                    this.connect.Inventar.BuchSoAbschrBetrag = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// BuchungSoPoIsEnabled gates it; note the differing capitalization between this property
        /// and the flag.
        /// </summary>
        public string BuchungSopo
        {
            get
            {
                try
                {
                    this.buchungSopo = this.connect.Inventar.BuchungSopo;
                    return this.buchungSopo;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.buchungSopo = value;
                    this.connect.Inventar.BuchungSopo = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through with no paired check.
        /// </summary>
        public string RueckBez
        {
            get
            {
                try
                {
                    this.rueckBez = this.connect.Inventar.RueckBez;
                    return this.rueckBez;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.rueckBez = value;
                    this.connect.Inventar.RueckBez = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through; the extra blank line inside the property has no effect.
        /// </summary>
        public string GeplAhkUeb
        {
            get
            {
                try
                {
                    this.geplAhkUeb = this.connect.Inventar.GeplAhkUeb;
                    return this.geplAhkUeb;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.geplAhkUeb = value;
                    this.connect.Inventar.GeplAhkUeb = value;
                }
                catch
                {
                    throw;
                }
            }
          
        }

        /// <summary>
        /// Pass-through with no paired check.
        /// </summary>
        public string RueckUeb
        {
            get
            {
                try
                {
                    this.rueckUeb = this.connect.Inventar.RueckUeb;
                    return this.rueckUeb;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.rueckUeb = value;
                    this.connect.Inventar.RueckUeb = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// SAfaBerueckIsEnabled gates it. Both SetFreieAfA58DialogFlags and
        /// SetFreieAfA59DialogFlags take an F_SAFABERUECK argument.
        /// </summary>
        public string SAfaBerueck
        {
            get
            {
                try
                {
                    this.sAfaBerueck = this.connect.Inventar.SAfaBerueck;
                    return this.sAfaBerueck;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.sAfaBerueck = value;
                    this.connect.Inventar.SAfaBerueck = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiErhRestBegZeit is the paired check and ErhRestBegZeitIsEnabled gates it.
        /// ErhAfaFelderIsEnabled and IsPanelErhAbsetzungVisible cover the Erh group as a whole.
        /// </summary>
        public string ErhRestBegZeit
        {
            get
            {
                try
                {
                    this.erhRestBegZeit = this.connect.Inventar.ErhRestBegZeit;
                    return this.erhRestBegZeit;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.erhRestBegZeit = value;
                    this.connect.Inventar.ErhRestBegZeit = erhRestBegZeit;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiErhSAfaGesProz is the paired check.
        /// </summary>
        public string ErhSAfaGesProz
        {
            get
            {
                try
                {
                    this.erhSAfaGesProz = this.connect.Inventar.ErhSAfaGesProz;
                    return this.erhSAfaGesProz;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.erhSAfaGesProz = value;
                    this.connect.Inventar.ErhSAfaGesProz = erhSAfaGesProz;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiErhSAfaGes is the paired check.
        /// </summary>
        public string ErhSAfaGes
        {
            get
            {
                try
                {
                    this.erhSAfaGes = this.connect.Inventar.ErhSAfaGes;
                    return this.erhSAfaGes;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.erhSAfaGes = value;
                    this.connect.Inventar.ErhSAfaGes = erhSAfaGes;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiErhAfaAhkProzLj is the paired check; the check name has an extra "h" compared with
        /// this property.
        /// </summary>
        public string ErAfaAhkProzLj
        {
            get
            {
                try
                {
                    this.erAfaAhkProzLj = this.connect.Inventar.ErAfaAhkProzLj;
                    return this.erAfaAhkProzLj;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.erAfaAhkProzLj = value;
                    this.connect.Inventar.ErAfaAhkProzLj = erAfaAhkProzLj;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiErhAfaLj is the paired check, named with "Erh" while this property uses "ErAfa".
        /// </summary>
        public string ErAfaLj
        {
            get
            {
                try
                {
                    this.erAfaLj = this.connect.Inventar.ErAfaLj;
                    return this.erAfaLj;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.erAfaLj = value;
                    this.connect.Inventar.ErAfaLj = erAfaLj;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// NachholungIsEnabled gates it.
        /// </summary>
        public string Nachholung
        {
            get
            {
                try
                {
                    this.nachholung = this.connect.Inventar.Nachholung;
                    return this.nachholung;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.nachholung = value;
                    this.connect.Inventar.Nachholung = nachholung;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// ErhLimit7bIsEnabled gates it. SetFreieAfA58DialogFlags takes a matching F_LIMIT7B
        /// argument.
        /// </summary>
        public string ErhLimit7b
        {
            get
            {
                try
                {
                    this.erhLimit7b = this.connect.Inventar.ErhLimit7b;
                    return this.erhLimit7b;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.erhLimit7b = value;
                    this.connect.Inventar.ErhLimit7b = erhLimit7b;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Free text gated by ErhFreieAfaTextIsEnabled.
        /// </summary>
        public string ErhFreieAfaText
        {
            get
            {
                try
                {
                    this.erhFreieAfaText = this.connect.Inventar.ErhFreieAfaText;
                    return this.erhFreieAfaText;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.erhFreieAfaText = value;
                    this.connect.Inventar.ErhFreieAfaText = erhFreieAfaText;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// First of the LEinheit group. SetLeistungsAfADialogFlags takes one flag per member,
        /// LeistungFelderIsEnabled gates them, IsPanelLeistAfaVisible controls their panel, and
        /// PlausiLEinheit checks them by control id.
        /// </summary>
        public string LEinheitNd
        {
            get
            {
                try
                {
                    this.lEinheitNd = this.connect.Inventar.LEinheitNd;
                    return this.lEinheitNd;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.lEinheitNd = value;
                    this.connect.Inventar.LEinheitNd = lEinheitNd;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Named by F_LEINHEITBJ in SetLeistungsAfADialogFlags.
        /// </summary>
        public string LEinheitBj
        {
            get
            {
                try
                {
                    this.lEinheitBj = this.connect.Inventar.LEinheitBj;
                    return this.lEinheitBj;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.lEinheitBj = value;
                    this.connect.Inventar.LEinheitBj = lEinheitBj;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Named by F_LEINHEITVERBR in SetLeistungsAfADialogFlags.
        /// </summary>
        public string LEinheitVerbr
        {
            get
            {
                try
                {
                    this.lEinheitVerbr = this.connect.Inventar.LEinheitVerbr;
                    return this.lEinheitVerbr;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.lEinheitVerbr = value;
                    this.connect.Inventar.LEinheitVerbr = lEinheitVerbr;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Has its own check, PlausiLEinheitPreis, besides the control-id check PlausiLEinheit.
        /// </summary>
        public string LEinheitPreis
        {
            get
            {
                try
                {
                    this.lEinheitPreis = this.connect.Inventar.LEinheitPreis;
                    return this.lEinheitPreis;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.lEinheitPreis = value;
                    this.connect.Inventar.LEinheitPreis = lEinheitPreis;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Named by F_LEINHEITBEZ in SetLeistungsAfADialogFlags.
        /// </summary>
        public string LEinheitBez
        {
            get
            {
                try
                {
                    this.lEinheitBez = this.connect.Inventar.LEinheitBez;
                    return this.lEinheitBez;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.lEinheitBez = value;
                    this.connect.Inventar.LEinheitBez = lEinheitBez;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// First of the four values named by SetSubstanzAfADialogFlags' parameters.
        /// SubstanzFelderIsEnabled gates them, IsPanelSubstAfaVisible shows their panel, and
        /// PlausiSubst checks them by control id.
        /// </summary>
        public string GesAbMenge
        {
            get
            {
                try
                {
                    this.gesAbMenge = this.connect.Inventar.GesAbMenge;
                    return this.gesAbMenge;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.gesAbMenge = value;
                    this.connect.Inventar.GesAbMenge = gesAbMenge;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Named by F_JAABMENGE in SetSubstanzAfADialogFlags.
        /// </summary>
        public string JaAbMenge
        {
            get
            {
                try
                {
                    this.jaAbMenge = this.connect.Inventar.JaAbMenge;
                    return this.jaAbMenge;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.jaAbMenge = value;
                    this.connect.Inventar.JaAbMenge = jaAbMenge;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Named by F_ZUSGLAFS in SetSubstanzAfADialogFlags.
        /// </summary>
        public string ZusGlAfs
        {
            get
            {
                try
                {
                    this.zusGlAfs = this.connect.Inventar.ZusGlAfs;
                    return this.zusGlAfs;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.zusGlAfs = value;
                    this.connect.Inventar.ZusGlAfs = zusGlAfs;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Named by F_AFSBEZ in SetSubstanzAfADialogFlags.
        /// </summary>
        public string AfsBez
        {
            get
            {
                try
                {
                    this.afsBez = this.connect.Inventar.AfsBez;
                    return this.afsBez;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.afsBez = value;
                    this.connect.Inventar.AfsBez = afsBez;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiFestwert is the check and FestwertFelderIsEnabled the group flag.
        /// SetFestwertAfADialogFlags' F_FESTWERT matches, and IsPanelFestAfaVisible controls the
        /// panel.
        /// </summary>
        public string Festwert
        {
            get
            {
                try
                {
                    this.festwert = this.connect.Inventar.Festwert;
                    return this.festwert;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.festwert = value;
                    this.connect.Inventar.Festwert = festwert;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// AfaBegNaIsEnabled gates it; SetFestwertAfADialogFlags' F_AFABEGNA matches by name.
        /// </summary>
        public string AfaBegNa
        {
            get
            {
                try
                {
                    this.afaBegNa = this.connect.Inventar.AfaBegNa;
                    return this.afaBegNa;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.afaBegNa = value;
                    this.connect.Inventar.AfaBegNa = afaBegNa;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// GlAfaBetragIsEnabled gates it; SetFestwertAfADialogFlags' F_GLAFABETRAG matches by name.
        /// </summary>
        public string GlAfaBetrag
        {
            get
            {
                try
                {
                    this.glAfaBetrag = this.connect.Inventar.GlAfaBetrag;
                    return this.glAfaBetrag;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.glAfaBetrag = value;
                    this.connect.Inventar.GlAfaBetrag = glAfaBetrag;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// A separate component member from GlAfaBetrag. Setting one does not set the other in this
        /// class.
        /// </summary>
        public string WirkGlAfaBetrag
        {
            get
            {
                try
                {
                    this.wirkGlAfaBetrag = this.connect.Inventar.WirkGlAfaBetrag;
                    return this.wirkGlAfaBetrag;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.wirkGlAfaBetrag = value;
                    this.connect.Inventar.WirkGlAfaBetrag = wirkGlAfaBetrag;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through. Preis, Menge, Inventurdatum and Einheit share no logic here.
        /// </summary>
        public string Preis
        {
            get
            {
                try
                {
                    this.preis = this.connect.Inventar.Preis;
                    return this.preis;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.preis = value;
                    this.connect.Inventar.Preis = preis;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Quantity kept as a string with no parsing.
        /// </summary>
        public string Menge
        {
            get
            {
                try
                {
                    this.menge = this.connect.Inventar.Menge;
                    return this.menge;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.menge = value;
                    this.connect.Inventar.Menge = menge;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Date string passed through unchanged.
        /// </summary>
        public string Inventurdatum
        {
            get
            {
                try
                {
                    this.inventurdatum = this.connect.Inventar.Inventurdatum;
                    return this.inventurdatum;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.inventurdatum = value;
                    this.connect.Inventar.Inventurdatum = inventurdatum;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through with no paired check.
        /// </summary>
        public string Einheit
        {
            get
            {
                try
                {
                    this.einheit = this.connect.Inventar.Einheit;
                    return this.einheit;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.einheit = value;
                    this.connect.Inventar.Einheit = einheit;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through. FlurNr, SerienNr, Standort and VertragsNr each map to a same-named
        /// component member.
        /// </summary>
        public string FlurNr
        {
            get
            {
                try
                {
                    this.flurNr = this.connect.Inventar.FlurNr;
                    return this.flurNr;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.flurNr = value;
                    this.connect.Inventar.FlurNr = flurNr;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through with no paired check.
        /// </summary>
        public string SerienNr
        {
            get
            {
                try
                {
                    this.serienNr = this.connect.Inventar.SerienNr;
                    return this.serienNr;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.serienNr = value;
                    this.connect.Inventar.SerienNr = serienNr;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through with no paired check.
        /// </summary>
        public string Standort
        {
            get
            {
                try
                {
                    this.standort = this.connect.Inventar.Standort;
                    return this.standort;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.standort = value;
                    this.connect.Inventar.Standort = standort;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through with no paired check.
        /// </summary>
        public string VertragsNr
        {
            get
            {
                try
                {
                    this.vertragsNr = this.connect.Inventar.VertragsNr;
                    return this.vertragsNr;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.vertragsNr = value;
                    this.connect.Inventar.VertragsNr = vertragsNr;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Maps to the component member Nutzungsart, with a lower-case "a", while this property
        /// uses NutzungsArt.
        /// </summary>
        public string NutzungsArt
        {
            get
            {
                try
                {
                    this.nutzungsArt = this.connect.Inventar.Nutzungsart;
                    return this.nutzungsArt;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.nutzungsArt = value;
                    this.connect.Inventar.Nutzungsart = nutzungsArt;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Pass-through with no paired check.
        /// </summary>
        public string NeuGebraucht
        {
            get
            {
                try
                {
                    this.neuGebraucht = this.connect.Inventar.NeuGebraucht;
                    return this.neuGebraucht;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.neuGebraucht = value;
                    this.connect.Inventar.NeuGebraucht = neuGebraucht;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// IndAnBwG1 and IndAnBwG2 are separate component members; writing one leaves the other
        /// untouched.
        /// </summary>
        public string IndAnBwG1
        {
            get
            {
                try
                {
                    this.indAnBwG1 = this.connect.Inventar.IndAnBwG1;
                    return this.indAnBwG1;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.indAnBwG1 = value;
                    this.connect.Inventar.IndAnBwG1 = indAnBwG1;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Setter forwards value rather than the field; it behaves the same.
        /// </summary>
        public string IndAnBwG2
        {
            get
            {
                try
                {
                    this.indAnBwG2 = this.connect.Inventar.IndAnBwG2;
                    return this.indAnBwG2;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.indAnBwG2 = value;
                    this.connect.Inventar.IndAnBwG2 = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// BescheidDat1 and BescheidDat2 are independent date strings.
        /// </summary>
        public string BescheidDat1
        {
            get
            {
                try
                {
                    this.bescheidDat1 = this.connect.Inventar.BescheidDat1;
                    return this.bescheidDat1;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.bescheidDat1 = value;
                    this.connect.Inventar.BescheidDat1 = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Setter forwards value directly.
        /// </summary>
        public string BescheidDat2
        {
            get
            {
                try
                {
                    this.bescheidDat2 = this.connect.Inventar.BescheidDat2;
                    return this.bescheidDat2;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.bescheidDat2 = value;
                    this.connect.Inventar.BescheidDat2 = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// IndAnDat1 and IndAnDat2 are independent date strings.
        /// </summary>
        public string IndAnDat1
        {
            get
            {
                try
                {
                    this.indAnDat1 = this.connect.Inventar.IndAnDat1;
                    return this.indAnDat1;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.indAnDat1 = value;
                    this.connect.Inventar.IndAnDat1 = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Setter forwards value directly.
        /// </summary>
        public string IndAnDat2
        {
            get
            {
                try
                {
                    this.indAnDat2 = this.connect.Inventar.IndAnDat2;
                    return this.indAnDat2;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.indAnDat2 = value;
                    this.connect.Inventar.IndAnDat2 = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// PlausiVmstBerProz is the paired check; VmstBerBasis and VmstZeileVa have no check paired
        /// by name.
        /// </summary>
        public string VmstBerProz
        {
            get
            {
                try
                {
                    this.vmstBerProz = this.connect.Inventar.VmstBerProz;
                    return this.vmstBerProz;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.vmstBerProz = value;
                    this.connect.Inventar.VmstBerProz = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Setter forwards value directly.
        /// </summary>
        public string VmstBerBasis
        {
            get
            {
                try
                {
                    this.vmstBerBasis = this.connect.Inventar.VmstBerBasis;
                    return this.vmstBerBasis;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.vmstBerBasis = value;
                    this.connect.Inventar.VmstBerBasis = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Setter forwards value directly.
        /// </summary>
        public string VmstZeileVa
        {
            get
            {
                try
                {
                    this.vmstZeileVa = this.connect.Inventar.VmstZeileVa;
                    return this.vmstZeileVa;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.vmstZeileVa = value;
                    this.connect.Inventar.VmstZeileVa = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// No mirror field: get returns the component value and set forwards it, with nothing kept
        /// in this class. Bezugsgroesse2, Bezugswert1 and Bezugswert2 follow the same form.
        /// </summary>
        public string Bezugsgroesse1
        {
            get
            {
                try
                {
                    return this.connect.Inventar.Bezugsgroesse1;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.connect.Inventar.Bezugsgroesse1 = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Same uncached form as Bezugsgroesse1.
        /// </summary>
        public string Bezugsgroesse2
        {
            get
            {
                try
                {
                    return this.connect.Inventar.Bezugsgroesse2;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.connect.Inventar.Bezugsgroesse2 = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Same uncached form as Bezugsgroesse1.
        /// </summary>
        public string Bezugswert1
        {
            get
            {
                try
                {
                    return this.connect.Inventar.Bezugswert1;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.connect.Inventar.Bezugswert1 = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Same uncached form as Bezugsgroesse1.
        /// </summary>
        public string Bezugswert2
        {
            get
            {
                try
                {
                    return this.connect.Inventar.Bezugswert2;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.connect.Inventar.Bezugswert2 = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Setter forwards value directly.
        /// </summary>
        public string AnmId
        {
            get
            {
                try
                {
                    this.anmId = this.connect.Inventar.AnmId;
                    return this.anmId;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    this.anmId = value;
                    this.connect.Inventar.AnmId = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Read-only int, refreshed from the component on every read. WgId below is a separate
        /// component member.
        /// </summary>
        public int SavedWgId
        {
            get
            {
                try
                {
                    this.savedWgId = this.connect.Inventar.SavedWgId;
                    return this.savedWgId;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Read-only. Inside SelectInventar, InventarSperren and InventarFreigeben, the parameter
        /// named WgId hides this property, so those methods use the argument, not this value.
        /// </summary>
        public int WgId
        {
            get
            {
                try
                {
                    this.wgId = this.connect.Inventar.WgId;
                    return this.wgId;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Casts the component's numeric flag to eFieldChangeType. An enum cast does not check that
        /// the value is defined, so an unexpected number passes through as an unnamed enum value
        /// instead of throwing.
        /// </summary>
        public eFieldChangeType AfaProzFlag
        {
            get
            {
                try
                {
                    return (eFieldChangeType)(this.connect.Inventar.AfaProzFlag);
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads GesNdFlag, matching how Nd reads GesNd. The cast follows the same unchecked rule
        /// as AfaProzFlag.
        /// </summary>
        public eFieldChangeType NdFlag
        {
            get
            {
                try
                {
                    return (eFieldChangeType)(this.connect.Inventar.GesNdFlag);
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableAfaBegCombo, the flag for the start-mode combo, not for AfaBeginnDatum.
        /// </summary>
        public bool AfaBeginnIsEnabled
        {
            get
            {
                try
                {
                    this.afaBeginnIsEnabled = this.connect.Inventar.EnableAfaBegCombo;
                    return this.afaBeginnIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableAfaBegDatum; it is independent of AfaBeginnIsEnabled.
        /// </summary>
        public bool AfaBeginnDatumIsEnabled
        {
            get
            {
                try
                {
                    this.afaBeginnDatumIsEnabled = this.connect.Inventar.EnableAfaBegDatum;
                    return this.afaBeginnDatumIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableSAfaArt.
        /// </summary>
        public bool SAfaArtIsEnabled
        {
            get
            {
                try
                {
                    this.sAfaArtIsEnabled = this.connect.Inventar.EnableSAfaArt;
                    return this.sAfaArtIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableNd.
        /// </summary>
        public bool NdIsEnabled
        {
            get
            {
                try
                {
                    this.ndIsEnabled = this.connect.Inventar.EnableNd;
                    return this.ndIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableAfaProz.
        /// </summary>
        public bool AfaProzIsEnabled
        {
            get
            {
                try
                {
                    this.afaProzIsEnabled = this.connect.Inventar.EnableAfaProz;
                    return this.afaProzIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableSchrottwert.
        /// </summary>
        public bool SchrottwertIsEnabled
        {
            get
            {
                try
                {
                    this.schrottwertIsEnabled = this.connect.Inventar.EnableSchrottwert;
                    return this.schrottwertIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableAfaBegNa.
        /// </summary>
        public bool AfaBegNaIsEnabled
        {
            get
            {
                try
                {
                    this.afaBegNaIsEnabled = this.connect.Inventar.EnableAfaBegNa;
                    return this.afaBegNaIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableUebDegLin.
        /// </summary>
        public bool UebDegLinIsEnabled
        {
            get
            {
                try
                {
                    this.uebDegLinIsEnabled = this.connect.Inventar.EnableUebDegLin;
                    return this.uebDegLinIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableBuchwert, the flag for the value exposed as Buchwert but stored as StWert.
        /// </summary>
        public bool BuchwertIsEnabled
        {
            get
            {
                try
                {
                    this.buchwertIsEnabled = this.connect.Inventar.EnableBuchwert;
                    return this.buchwertIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableNAfa.
        /// </summary>
        public bool NAfaIsEnabled
        {
            get
            {
                try
                {
                    this.nAfaIsEnabled = this.connect.Inventar.EnableNAfa;
                    return this.nAfaIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableSAfa.
        /// </summary>
        public bool SAfaIsEnabled
        {
            get
            {
                try
                {
                    this.sAfaIsEnabled = this.connect.Inventar.EnableSAfa;
                    return this.sAfaIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableBewegDatum.
        /// </summary>
        public bool BewegDatumIsEnabled
        {
            get
            {
                try
                {
                    this.bewegDatumIsEnabled = this.connect.Inventar.EnableBewegDatum;
                    return this.bewegDatumIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableButtonBew, a shortened component name.
        /// </summary>
        public bool ButtonBewegungIsEnabled
        {
            get
            {
                try
                {
                    this.buttonBewegungIsEnabled = this.connect.Inventar.EnableButtonBew;
                    return this.buttonBewegungIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableButtonVortragAhkBetrag.
        /// </summary>
        public bool ButtonVortragAhkBetragIsEnabled
        {
            get
            {
                try
                {
                    this.buttonVortragAhkBetragIsEnabled = this.connect.Inventar.EnableButtonVortragAhkBetrag;
                    return this.buttonVortragAhkBetragIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// No mirror field, unlike the surrounding flags; returns the component value directly.
        /// </summary>
        public bool VortragSAfaAufgeVjIsEnabled
        {
            get
            {
                try
                {
                    return this.connect.Inventar.EnableVortragSAfaAufgeVj;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableBuchTxt.
        /// </summary>
        public bool BuchTxtIsEnabled
        {
            get
            {
                try
                {
                    this.buchTxtIsEnabled = this.connect.Inventar.EnableBuchTxt;
                    return this.buchTxtIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableBasiswert.
        /// </summary>
        public bool BasiswertIsEnabled
        {
            get
            {
                try
                {
                    this.basiswertIsEnabled = this.connect.Inventar.EnableBasiswert;
                    return this.basiswertIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableBmglfelder, with a lower-case "f" in the component name.
        /// </summary>
        public bool BmglFelderIsEnabled
        {
            get
            {
                try
                {
                    this.bmglFelderIsEnabled = this.connect.Inventar.EnableBmglfelder;
                    return this.bmglFelderIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Group flag read from EnableSubstanzFelder.
        /// </summary>
        public bool SubstanzFelderIsEnabled
        {
            get
            {
                try
                {
                    this.substanzFelderIsEnabled = this.connect.Inventar.EnableSubstanzFelder;
                    return this.substanzFelderIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Group flag read from EnableFestwertFelder.
        /// </summary>
        public bool FestwertFelderIsEnabled
        {
            get
            {
                try
                {
                    this.festwertFelderIsEnabled = this.connect.Inventar.EnableFestwertFelder;
                    return this.festwertFelderIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Group flag read from EnableLeistungFelder.
        /// </summary>
        public bool LeistungFelderIsEnabled
        {
            get
            {
                try
                {
                    this.leistungFelderIsEnabled = this.connect.Inventar.EnableLeistungFelder;
                    return this.leistungFelderIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Group flag read from EnableSAfaFelder. The per-field SAfa flags below are read
        /// independently, so this class does not combine group and field flags.
        /// </summary>
        public bool SAfaFelderIsEnabled
        {
            get
            {
                try
                {
                    this.sAfaFelderIsEnabled = this.connect.Inventar.EnableSAfaFelder;
                    return this.sAfaFelderIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableSAfaBetragProz.
        /// </summary>
        public bool SAfaBetragProzIsEnabled
        {
            get
            {
                try
                {
                    this.sAfaBetragProzIsEnabled = this.connect.Inventar.EnableSAfaBetragProz;
                    return this.sAfaBetragProzIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableSAfaRestBegZeit.
        /// </summary>
        public bool SAfaRestBegZeitIsEnabled
        {
            get
            {
                try
                {
                    this.sAfaRestBegZeitIsEnabled = this.connect.Inventar.EnableSAfaRestBegZeit;
                    return this.sAfaRestBegZeitIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableSAfaGesProz.
        /// </summary>
        public bool SAfaGesProzIsEnabled
        {
            get
            {
                try
                {
                    this.sAfaGesProzIsEnabled = this.connect.Inventar.EnableSAfaGesProz;
                    return this.sAfaGesProzIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableSAfaGes.
        /// </summary>
        public bool SAfaGesIsEnabled
        {
            get
            {
                try
                {
                    this.sAfaGesIsEnabled = this.connect.Inventar.EnableSAfaGes;
                    return this.sAfaGesIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableSAfaAufgeloeVj.
        /// </summary>
        public bool SAfaAufgeloeVjIsEnabled
        {
            get
            {
                try
                {
                    this.sAfaAufgeloeVjIsEnabled = this.connect.Inventar.EnableSAfaAufgeloeVj;
                    return this.sAfaAufgeloeVjIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableSAfaAufzuLj.
        /// </summary>
        public bool SAfaAufzuLjIsEnabled
        {
            get
            {
                try
                {
                    this.sAfaAufzuLjIsEnabled = this.connect.Inventar.EnableSAfaAufzuLj;
                    return this.sAfaAufzuLjIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableSAfaFreieAfaText.
        /// </summary>
        public bool SAfaFreieAfaTextIsEnabled
        {
            get
            {
                try
                {
                    this.sAfaFreieAfaTextIsEnabled = this.connect.Inventar.EnableSAfaFreieAfaText;
                    return this.sAfaFreieAfaTextIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Group flag for the Erh fields, read from EnableErhAfaFelder; it is not combined with the
        /// per-field flags here.
        /// </summary>
        public bool ErhAfaFelderIsEnabled
        {
            get
            {
                try
                {
                    this.erhAfaFelderIsEnabled = this.connect.Inventar.EnableErhAfaFelder;
                    return this.erhAfaFelderIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableErhRestBegZeit.
        /// </summary>
        public bool ErhRestBegZeitIsEnabled
        {
            get
            {
                try
                {
                    this.erhRestBegZeitIsEnabled = this.connect.Inventar.EnableErhRestBegZeit;
                    return this.erhRestBegZeitIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableErhSAfaGesProz.
        /// </summary>
        public bool ErhSAfaGesProzIsEnabled
        {
            get
            {
                try
                {
                    this.erhSAfaGesProzIsEnabled = this.connect.Inventar.EnableErhSAfaGesProz;
                    return this.erhSAfaGesProzIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableErhSAfaGes.
        /// </summary>
        public bool ErhSAfaGesIsEnabled
        {
            get
            {
                try
                {
                    this.erhSAfaGesIsEnabled = this.connect.Inventar.EnableErhSAfaGes;
                    return this.erhSAfaGesIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableErhFreieAfaText.
        /// </summary>
        public bool ErhFreieAfaTextIsEnabled
        {
            get
            {
                try
                {
                    this.erhFreieAfaTextIsEnabled = this.connect.Inventar.EnableErhFreieAfaText;
                    return this.erhFreieAfaTextIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableErhLimit7b.
        /// </summary>
        public bool ErhLimit7bIsEnabled
        {
            get
            {
                try
                {
                    this.erhLimit7bIsEnabled = this.connect.Inventar.EnableErhLimit7b;
                    return this.erhLimit7bIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableSAfaBerueck.
        /// </summary>
        public bool SAfaBerueckIsEnabled
        {
            get
            {
                try
                {
                    this.sAfaBerueckIsEnabled = this.connect.Inventar.EnableSAfaBerueck;
                    return this.sAfaBerueckIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableNachholung.
        /// </summary>
        public bool NachholungIsEnabled
        {
            get
            {
                try
                {
                    this.nachholungIsEnabled = this.connect.Inventar.EnableNachholung;
                    return this.nachholungIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableErhAktSSBetrag. It and the five flags after it follow the same
        /// read-and-mirror form.
        /// </summary>
        public bool ErhAktSSBetragIsEnabled
        {
            get
            {
                try
                {
                    this.erhAktSSBetragIsEnabled = this.connect.Inventar.EnableErhAktSSBetrag;
                    return this.erhAktSSBetragIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableErhAktSSProz.
        /// </summary>
        public bool ErhAktSSProzIsEnabled
        {
            get
            {
                try
                {
                    this.erhAktSSProzIsEnabled = this.connect.Inventar.EnableErhAktSSProz;
                    return this.erhAktSSProzIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableErhJBisZuProz.
        /// </summary>
        public bool ErhJBisZuProzIsEnabled
        {
            get
            {
                try
                {
                    this.erhJBisZuProzIsEnabled = this.connect.Inventar.EnableErhJBisZuProz;
                    return this.erhJBisZuProzIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableErhJBisZuBetrag.
        /// </summary>
        public bool ErhJBisZuBetragIsEnabled
        {
            get
            {
                try
                {
                    this.erhJBisZuBetragIsEnabled = this.connect.Inventar.EnableErhJBisZuBetrag;
                    return this.erhJBisZuBetragIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableErhIndLfdJahrProz.
        /// </summary>
        public bool ErhIndLfdJahrProzIsEnabled
        {
            get
            {
                try
                {
                    this.erhIndLfdJahrProzIsEnabled = this.connect.Inventar.EnableErhIndLfdJahrProz;
                    return this.erhIndLfdJahrProzIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableErhIndLfdJahrBetrag.
        /// </summary>
        public bool ErhIndLfdJahrBetragIsEnabled
        {
            get
            {
                try
                {
                    this.erhIndLfdJahrBetragIsEnabled = this.connect.Inventar.EnableErhIndLfdJahrBetrag;
                    return this.erhIndLfdJahrBetragIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableBuchungSoPo.
        /// </summary>
        public bool BuchungSoPoIsEnabled
        {
            get
            {
                try
                {
                    this.buchungSoPoIsEnabled = this.connect.Inventar.EnableBuchungSoPo;
                    return this.buchungSoPoIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableVermoegensart.
        /// </summary>
        public bool VermoegensartIsEnabled
        {
            get
            {
                try
                {
                    this.vermoegensartIsEnabled = this.connect.Inventar.EnableVermoegensart;
                    return this.vermoegensartIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableGlAfaBetrag.
        /// </summary>
        public bool GlAfaBetragIsEnabled
        {
            get
            {
                try
                {
                    this.glAfaBetragIsEnabled = this.connect.Inventar.EnableGlAfaBetrag;
                    return this.glAfaBetragIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableRestwert.
        /// </summary>
        public bool RestwertIsEnabled
        {
            get
            {
                try
                {
                    this.restwertIsEnabled = this.connect.Inventar.EnableRestwert;
                    return this.restwertIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads EnableKalkBewertungIndTabFields. Its name ties it to the KalkBewertung panel,
        /// whose visibility comes from IsPanelKalkBewertungVisible.
        /// </summary>
        public bool IndTabIsEnabled
        {
            get
            {
                try
                {
                    this.indTabIsEnabled = this.connect.Inventar.EnableKalkBewertungIndTabFields;
                    return this.indTabIsEnabled;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Panel visibility flags have no mirror fields and are read fresh each time. Field
        /// enablement is a separate set of flags, so a visible panel can still contain disabled
        /// fields.
        /// </summary>
        public bool IsPanelSAfaVisible
        {
            get
            {
                try
                {
                    return this.connect.Inventar.IsPanelSAfaVisible;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Visibility for the panel holding the Erh fields.
        /// </summary>
        public bool IsPanelErhAbsetzungVisible
        {
            get
            {
                try
                {
                    return this.connect.Inventar.IsPanelErhAbsetzungVisible;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Visibility for the panel holding the Festwert fields.
        /// </summary>
        public bool IsPanelFestAfaVisible
        {
            get
            {
                try
                {
                    return this.connect.Inventar.IsPanelFestAfaVisible;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Visibility for the panel holding the Substanz fields.
        /// </summary>
        public bool IsPanelSubstAfaVisible
        {
            get
            {
                try
                {
                    return this.connect.Inventar.IsPanelSubstAfaVisible;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Visibility for the panel holding the LEinheit fields.
        /// </summary>
        public bool IsPanelLeistAfaVisible
        {
            get
            {
                try
                {
                    return this.connect.Inventar.IsPanelLeistAfaVisible;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Visibility for the panel holding the Bmgl fields.
        /// </summary>
        public bool IsPanelBmglVisible
        {
            get
            {
                try
                {
                    return this.connect.Inventar.IsPanelBmglVisible;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Visibility for the panel whose field enablement IndTabIsEnabled reports.
        /// </summary>
        public bool IsPanelKalkBewertungVisible
        {
            get
            {
                try
                {
                    return this.connect.Inventar.IsPanelKalkBewertungVisible;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Int column index read straight from the component, with no mirror field.
        /// </summary>
        public int FirstDuplicateColIndError
        {
            get
            {
                try
                {
                    return this.connect.Inventar.FirstDuplicateColIndError;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns notes as separate lines. A null or empty source gives an empty array instead of
        /// one empty entry. "a\nb" gives two entries, and "a\nb\n" gives three, the last empty.
        /// With Windows line endings each entry keeps its trailing '\r'. The result is an array, so
        /// Add or Remove through ICollection&lt;string&gt; throws NotSupportedException.
        /// </summary>
        public ICollection<string> Hinweise
        {
            get
            {
                try
                {
                    string hinweise = this.connect.Inventar.Hinweise;
                    if (string.IsNullOrEmpty(hinweise))
                        return new string[0];
                    return hinweise.Split(new Char[] { '\n' });
                }
                catch
                {
                    throw;
                }
            }
        }
        #endregion


        #region Methods

        /// <summary>
        /// Tracing pattern used by most methods. The TraceScope carries the class opcode, the
        /// method name and sometimes one argument. Done runs only after the component call returns.
        /// On an exception, Error receives it and the bare throw rethrows it unchanged. The using
        /// block disposes the scope on both paths.
        /// </summary>
        public void Init()
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "Init"))
            {
                try
                {
                    this.connect.Inventar.Init();
                    // Runs only when Init returned normally. If the component throws, control
                    // jumps to the catch, so a scope is never marked both Done and Error by the
                    // component call itself.
                    trace.Done();
                }
                catch (Exception ex)
                {
                    // The exception is recorded before rethrowing, so the trace and the caller see
                    // the same exception object.
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// The area number goes to the TraceScope as its argument, so traces show which area was
        /// initialized.
        /// </summary>
        public void InitBereich(short IrwBereich)
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CInventar, "InitBereich", IrwBereich))
            {
                try
                {
                    this.connect.Inventar.InitBereich(IrwBereich);
                    trace.Done();
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Encodes the bool as 1 or 0 for the trace argument. The component's bool result is
        /// returned unchanged after Done.
        /// </summary>
        public bool ResetInventarNeu(bool likeLastInventar)
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "ResetInventarNeu", likeLastInventar ? 1: 0))
            {
                try
                {
                    bool result = this.connect.Inventar.ResetInventarNeu(likeLastInventar);
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// The parameter WgId hides the WgId property here, so the id passed in, not the current
        /// record's id, selects the record and appears in the trace.
        /// </summary>
        public void SelectInventar(int WgId)
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CInventar, "SelectInventar", WgId))
            {
                try
                {
                    this.connect.Inventar.SelectInventar(WgId);
                    trace.Done();
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards without a TraceScope, unlike the neighbouring area calls. Exceptions still
        /// propagate unchanged, but no trace entry records them.
        /// </summary>
        public bool ChangeBereich(short bereichNew)
        {
            try
            {
                return this.connect.Inventar.ChangeBereich(bereichNew);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Forwards an index and returns the component's short area value, with the index as trace
        /// argument.
        /// </summary>
        public short GetBereich(short indBereich)
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "GetBereich", indBereich))
            {
                try
                {
                    short result = this.connect.Inventar.GetBereich(indBereich);
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// The fiscal-year id is both the forwarded argument and the trace argument; the bool
        /// answer comes back unchanged.
        /// </summary>
        public bool ExistInventarInWJ(short wjID)
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "ExistInventarInWJ", wjID))
            {
                try
                {
                    var result = this.connect.Inventar.ExistInventarInWJ(wjID);
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Passes the id of the last control through and returns the component's bool. The id is
        /// also the trace argument.
        /// </summary>
        public bool DuplicateLastControl(int lastCtrlID)
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CInventar, "DuplicateLastControl", lastCtrlID))
            {
                try
                {
                    bool result = this.connect.Inventar.DuplicateLastControl(lastCtrlID);
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Bool encoded as 1 or 0 for the trace, as in ResetInventarNeu.
        /// </summary>
        public void SetBereichAnlegen(bool anlegen)
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CInventar, "SetBereichAnlegen", anlegen ? 1: 0))
            {
                try
                {
                    this.connect.Inventar.SetBereichAnlegen(anlegen);
                    trace.Done();
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same bool-to-1/0 trace encoding as SetBereichAnlegen.
        /// </summary>
        public void BereicheDuplizierenButtonClick(bool anlegen)
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CInventar, "BereicheDuplizierenButtonClick", anlegen ? 1 : 0))
            {
                try
                {

                    this.connect.Inventar.BereicheDuplizierenButtonClick(anlegen);
                    trace.Done();
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Untraced query by column id; the component's answer is returned as is.
        /// </summary>
        public bool IsBereichDuplizieren(int colId)
        {
            try
            {
                return this.connect.Inventar.IsBereichDuplizieren(colId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Untraced query by column id, parallel to IsBereichDuplizieren.
        /// </summary>
        public bool IsBereichAnlegen(int colId)
        {
            try
            {
                return this.connect.Inventar.IsBereichAnlegen(colId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Untraced; returns the component's bool. It does not read or change the Hinweise list.
        /// </summary>
        public bool ShowHinweisAN14124()
        {
            try
            {
                return this.connect.Inventar.ShowHinweisAN14124();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Traced check with no argument; result forwarded unchanged.
        /// </summary>
        public bool PlausiTabAbschreibung()
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiTabAbschreibung"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiTabAbschreibung();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }


        /// <summary>
        /// Forwards to the component method Sperren with the given id. This class keeps no record
        /// of which ids it has passed here, so pairing each call with InventarFreigeben is up to
        /// the caller.
        /// </summary>
        public void InventarSperren(int WgId)
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CInventar, "InventarSperren", WgId))
            {
                try
                {
                    this.connect.Inventar.Sperren(WgId);
                    trace.Done();
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards to Freigeben with the given id, the counterpart of InventarSperren. No state
        /// here checks that the id was locked first.
        /// </summary>
        public void InventarFreigeben(int WgId)
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CInventar, "InventarFreigeben", WgId))
            {
                try
                {
                    this.connect.Inventar.Freigeben(WgId);
                    trace.Done();
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Triggers number assignment, then returns the component's InventarNr. The value is read
        /// straight from the component, so the inventarNr mirror is not updated until the
        /// InventarNr property is next read.
        /// </summary>
        public string Inventarnummernvergabe()
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "Inventarnummernvergabe"))
            {
                try
                {
                    this.connect.Inventar.Inventarnummernvergabe();
                    trace.Done();
                    // Runs after Done, so an exception while reading the number reaches the catch
                    // and is also passed to Error.
                    return this.connect.Inventar.InventarNr;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced forward with the component's bool returned unchanged.
        /// </summary>
        public bool SavePlausiInvNeu()
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "SavePlausiInvNeu"))
            {
                try
                {
                    bool result = this.connect.Inventar.SavePlausiInvNeu();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced forward of the component's Save; the bool result is returned unchanged.
        /// </summary>
        public bool Save()
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "Save"))
            {
                try
                {
                    bool result = this.connect.Inventar.Save();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards to SaveInvNeuPrepareProgress, and the out flag is filled by the component. If
        /// the component throws, the caller receives the exception and no value for isError.
        /// </summary>
        public bool SavePrepareProgress(out bool isError)
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "SavePrepareProgress"))
            {
                try
                {
                    bool result = this.connect.Inventar.SaveInvNeuPrepareProgress(out isError);
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards to SaveInvNeuProgress. This class does not enforce any order among the prepare,
        /// progress and post calls; each is an independent forward.
        /// </summary>
        public bool SaveProgress()
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "SaveProgress"))
            {
                try
                {
                    bool result = this.connect.Inventar.SaveInvNeuProgress();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards to SavePostProgress; the name matches directly, unlike the two earlier stages.
        /// </summary>
        public bool SavePostProgress()
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "SavePostProgress"))
            {
                try
                {
                    bool result = this.connect.Inventar.SavePostProgress();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns null when the component reports false. The seven out values are then discarded,
        /// and Done still runs, so a null result is not traced as an error. On true, all seven
        /// values go, in the same order, into a new AfaRechnenParamsInterop. Callers must check for
        /// null.
        /// </summary>
        public AfaRechnenParamsInterop GetAfaRechnenParams()
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "GetAfaRechnenParams"))
            {
                // Initialized before the try so that the false branch can return null without a
                // separate assignment.
                AfaRechnenParamsInterop result = null;
                try
                {
                    int bzAfaNdJahr;
                    // This local hides the restwert field for the rest of the method, and it is an
                    // int, while the field is a string.
                    int restwert;
                    short anzAfaLand;
                    short tAfaPartLand;
                    string anminDatum;
                    string afaProzBj1;
                    string afaGrundbetrag;
                    if (this.connect.Inventar.GetAfaRechnenParams(out bzAfaNdJahr, out restwert, out anzAfaLand, out tAfaPartLand, out anminDatum, out afaProzBj1, out afaGrundbetrag))
                    {
                        result = new AfaRechnenParamsInterop(bzAfaNdJahr, restwert, anzAfaLand, tAfaPartLand, anminDatum, afaProzBj1, afaGrundbetrag);
                    }
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        public bool RequerySets()
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "RequerySets"))
            {
                try
                {
                    bool result = this.connect.Inventar.RequerySets();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Bool encoded as 1 or 0 for the trace and forwarded unchanged to the component check.
        /// </summary>
        public bool PlausiKontoNr(bool doSelectKontoVorbelegung)
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiKontoNr", doSelectKontoVorbelegung ? 1: 0))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiKontoNr(doSelectKontoVorbelegung);
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// The only check that converts a numeric component result: exactly -1 becomes true, while
        /// 0, 1 or any other value becomes false.
        /// </summary>
        public bool PlausiAhkDatum()
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CInventar, "PlausiAhkDatum"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiAhkDatum() == -1;
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        public bool PlausiAfaArt()
        {
            // The trace argument reads AfaArt from the component while the TraceScope is being
            // built, before the try. If that read throws, no scope exists, Error is not called and
            // the exception propagates directly.
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiAfaArt", this.connect.Inventar.AfaArt))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiAfaArt();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// The parameter AfaArt hides the property of the same name, so the candidate argument, not
        /// the current value, is checked.
        /// </summary>
        public bool IsAfaArtGueltig(short AfaArt)
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "IsAfaArtGueltig", AfaArt))
            {
                try
                {
                    // Passes the constant true as the first argument; callers of this wrapper
                    // cannot choose that flag.
                    bool result = this.connect.Inventar.IsAfaArtGueltig(true, AfaArt);
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with the AfaArtAlt property.
        /// </summary>
        public bool PlausiAfaArtAlt()
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiAfaArtAlt"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiAfaArtAlt();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with SelComboSAfaArt.
        /// </summary>
        public bool PlausiSAfaArt()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiSAfaArt"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiSAfaArt();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with SelComboAfaBeginn.
        /// </summary>
        public bool PlausiAfaBeginnCombo()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiAfaBeginnCombo"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiAfaBeginnCombo();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with AfaBeginnDatum.
        /// </summary>
        public bool PlausiAfaBeginnDatum()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiAfaBeginnDatum"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiAfaBeginnDatum();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with Nd, stored in the component as GesNd.
        /// </summary>
        public bool PlausiNd()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiNd"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiNd();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with AfaProz.
        /// </summary>
        public bool PlausiAfaProz()
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiAfaProz"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiAfaProz();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with SelComboBewegung.
        /// </summary>
        public bool PlausiComboBewegung()
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CInventar, "PlausiComboBewegung"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiComboBewegung();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced forward that returns the component's bool; this class shows no dialog itself.
        /// </summary>
        public bool ShowWeitereZugaengeDialog()
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CInventar, "ShowWeitereZugaengeDialog"))
            {
                try
                {
                    bool result = this.connect.Inventar.ShowWeitereZugaengeDialog();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with BewegDatum.
        /// </summary>
        public bool PlausiBewegDatum()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiBewegDatum"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiBewegDatum();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with Restwert.
        /// </summary>
        public bool PlausiRestwert()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiRestwert"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiRestwert();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with Festwert.
        /// </summary>
        public bool PlausiFestwert()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiFestwert"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiFestwert();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Traced check paired with Schrottwert; the extra indentation before try has no effect.
        /// </summary>
        public bool PlausiSchrottwert()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiSchrottwert"))
            {
                 try
                {
                    bool result = this.connect.Inventar.PlausiSchrottwert();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with AfaAusweis.
        /// </summary>
        public bool PlausiAfaAusweis()
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiAfaAusweis"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiAfaAusweis();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Traced check paired with AhkBetrag.
        /// </summary>
        public bool PlausiAhkBetrag()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiAhkBetrag"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiAhkBetrag();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with the value exposed as Buchwert, stored as StWert.
        /// </summary>
        public bool PlausiStWert()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiStWert"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiStWert();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with NAfa.
        /// </summary>
        public bool PlausiNAfa()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiNAfa"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiNAfa();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with SAfa.
        /// </summary>
        public bool PlausiSAfa()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiSAfa"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiSAfa();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check with no single paired property; the component decides what it covers.
        /// </summary>
        public bool PlausiVortragswerte()
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiVortragswerte"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiVortragswerte();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with VmstBerProz.
        /// </summary>
        public bool PlausiVmstBerProz()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiVmstBerProz"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiVmstBerProz();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with Bmgl.
        /// </summary>
        public bool PlausiBmglBetrag()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiBmglBetrag"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiBmglBetrag();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Traced check paired with BmglDatum.
        /// </summary>
        public bool PlausiBmglDatum()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiBmglDatum"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiBmglDatum();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Traced check paired with BmglProz.
        /// </summary>
        public bool PlausiBmglProz()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiBmglProz"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiBmglProz();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Traced check paired with BmglNd.
        /// </summary>
        public bool PlausiBmglNd()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiBmglNd"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiBmglNd();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with SAfaRestBegZeit.
        /// </summary>
        public bool PlausiSAfaRestBegZeit()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiSAfaRestBegZeit"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiSAfaRestBegZeit();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with SAfaGesProz.
        /// </summary>
        public bool PlausiSAfaSAfaGesProz()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiSAfaSAfaGesProz"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiSAfaSAfaGesProz();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with SAfaGes.
        /// </summary>
        public bool PlausiSAfaSAfaGes()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiSAfaSAfaGes"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiSAfaSAfaGes();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with SAfaProz1.
        /// </summary>
        public bool PlausiSAfaProz1()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiSAfaProz1"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiSAfaProz1();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with ErhRestBegZeit.
        /// </summary>
        public bool PlausiErhRestBegZeit()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiErhRestBegZeit"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiErhRestBegZeit();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with ErhSAfaGesProz.
        /// </summary>
        public bool PlausiErhSAfaGesProz()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiErhSAfaGesProz"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiErhSAfaGesProz();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with ErhSAfaGes.
        /// </summary>
        public bool PlausiErhSAfaGes()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiErhSAfaGes"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiErhSAfaGes();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with ErAfaAhkProzLj.
        /// </summary>
        public bool PlausiErhAfaAhkProzLj()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiErhAfaAhkProzLj"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiErhAfaAhkProzLj();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with ErAfaLj.
        /// </summary>
        public bool PlausiErhAfaLj()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiErhAfaLj"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiErhAfaLj();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with LEinheitPreis.
        /// </summary>
        public bool PlausiLEinheitPreis()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiLEinheitPreis"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiLEinheitPreis();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// The control id selects which LEinheit field the component checks; it also appears in the
        /// trace.
        /// </summary>
        public bool PlausiLEinheit(int ControlID)
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiLEinheit", ControlID))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiLEinheit(ControlID);
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same control-id form as PlausiLEinheit, for the Substanz fields.
        /// </summary>
        public bool PlausiSubst(int ControlID)
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiSubst", ControlID))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiSubst(ControlID);
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Untraced. The four short flags go through unchanged, in the order their names match
        /// GesAbMenge, JaAbMenge, ZusGlAfs and AfsBez.
        /// </summary>
        public void SetSubstanzAfADialogFlags(short F_GESABMENGE, short F_JAABMENGE, short F_ZUSGLAFS, short F_AFSBEZ)
        {
            try
            {
                this.connect.Inventar.SetSubstanzAfADialogFlags(F_GESABMENGE, F_JAABMENGE, F_ZUSGLAFS, F_AFSBEZ);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Untraced. The five flags go through in the order matching the LEinheit properties.
        /// </summary>
        public void SetLeistungsAfADialogFlags(short F_LEINHEITND, short F_LEINHEITBJ, short F_LEINHEITVERBR, short F_LEINHEITPREIS, short F_LEINHEITBEZ)
        {
            try
            {
                this.connect.Inventar.SetLeistungsAfADialogFlags(F_LEINHEITND, F_LEINHEITBJ, F_LEINHEITVERBR, F_LEINHEITPREIS, F_LEINHEITBEZ);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Untraced. The three flags go through unchanged; F_RESTBEGZEIT and F_SAFABERUECK also
        /// appear in SetFreieAfA59DialogFlags.
        /// </summary>
        public void SetFreieAfA58DialogFlags(short F_LIMIT7B, short F_RESTBEGZEIT, short F_SAFABERUECK)
        {
            try
            {
                this.connect.Inventar.SetFreieAfA58DialogFlags(F_LIMIT7B, F_RESTBEGZEIT, F_SAFABERUECK);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Untraced. The four flags go through unchanged in the declared order.
        /// </summary>
        public void SetFreieAfA59DialogFlags(short F_RESTBEGZEIT, short F_SAFAGESPROZ, short F_SAFAGES, short F_SAFABERUECK)
        {
            try
            {
                this.connect.Inventar.SetFreieAfA59DialogFlags(F_RESTBEGZEIT, F_SAFAGESPROZ, F_SAFAGES, F_SAFABERUECK);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Untraced. The three flags go through in the order Festwert, GlAfaBetrag, AfaBegNa.
        /// </summary>
        public void SetFestwertAfADialogFlags(short F_FESTWERT, short F_GLAFABETRAG, short F_AFABEGNA)
        {
            try
            {
                this.connect.Inventar.SetFestwertAfADialogFlags(F_FESTWERT, F_GLAFABETRAG, F_AFABEGNA);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Untraced. The three flags go through in the order IndTabNr, Basiswert, WbwWjBeg.
        /// </summary>
        public void SetWBWAfADialogFlags(short F_INDTABNR, short F_BASISWERT, short F_WBWWJBEG)
        {
            try
            {
                this.connect.Inventar.SetWBWAfADialogFlags(F_INDTABNR, F_BASISWERT, F_WBWWJBEG);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Out parameters become ref arguments of the component call, and the component may rewrite
        /// textInOut in place.
        /// </summary>
        public bool PlausiTrennmarke(ref string textInOut, out string fieldTrennmarkeOut, out int anzTrennmarkenOut)
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiTrennmarke"))
            {
                // C# requires the outs to be assigned before they can be passed by ref. As a
                // result, the component always starts with null and 0 as their incoming values.
                fieldTrennmarkeOut = null;
                anzTrennmarkenOut = 0;
                try
                {
                    bool result = this.connect.Inventar.PlausiTrennmarke(ref textInOut,
                                                                       ref fieldTrennmarkeOut,
                                                                       ref anzTrennmarkenOut);
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// textInOut is passed by ref, so the caller's string may be replaced; the mark comes in as
        /// a plain argument.
        /// </summary>
        public bool ConvertStringToStringWithTrennmarke(ref string textInOut, string fieldTrennmarkeIn)
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "ConvertStringToStringWithTrennmarke"))
            {
                try
                {
                    bool result = this.connect.Inventar.ConvertStringToStringWithTrennmarke(ref textInOut, fieldTrennmarkeIn);
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// The fiscal-year id is forwarded and traced; the component's bool is returned unchanged.
        /// </summary>
        public bool RequeryMdtWjBereich(short WjId)
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CInventar, "RequeryMdtWjBereich", WjId))
            {
                try
                {
                    bool result = this.connect.Inventar.RequeryMdtWjBereich(WjId);
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Passes the previous selection so the component can compare it with the current
        /// SelComboVermoegensart; the same value is the trace argument.
        /// </summary>
        public bool PlausiVermoegensart(int iVArtPrev)
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiVermoegensart", iVArtPrev))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiVermoegensart(iVArtPrev);
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with Basiswert.
        /// </summary>
        public bool PlausiBasiswert()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiBasiswert"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiBasiswert();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// The out flag comes straight from the component call; if that call throws, the caller
        /// gets the exception and no flag value.
        /// </summary>
        public bool PlausiBasisjahr(int jahrWjCombo, out bool focusInAbwAhkBetragOut)
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiSubst", jahrWjCombo))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiBasisjahr(jahrWjCombo, out focusInAbwAhkBetragOut);
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with AbwAhkBetrag.
        /// </summary>
        public bool PlausiAbwAhkBetrag()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiAbwAhkBetrag"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiAbwAhkBetrag();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with WbwWjBeg.
        /// </summary>
        public bool PlausiWbwWjBeg()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiWbwWjBeg"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiWbwWjBeg();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with KalkZins.
        /// </summary>
        public bool PlausiKalkZins()
        {
            using(var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiKalkZins"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiKalkZins();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Traced check paired with IndTabNr, the last of the SetWBWAfADialogFlags group to have
        /// its own check.
        /// </summary>
        public bool PlausiIndTabNr()
        {
            using (var trace = new TraceScope(TracingOpcodes.CInventar, "PlausiIndTabNr"))
            {
                try
                {
                    bool result = this.connect.Inventar.PlausiIndTabNr();
                    trace.Done();
                    return result;
                }
                catch (Exception ex)
                {
                    trace.Error(ex);
                    throw;
                }
            }
        }
        #endregion
    }
}
