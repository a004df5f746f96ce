/*
 * Holds one asset-register record as private fields and builds, once per type, a name-keyed table
 * of accessor pairs so generic code can read and write any value without reflection. Each entry
 * pairs a getter, which reads the public property and boxes its value, with a setter, which casts
 * an object back to the property's exact type and assigns it through the property. The static
 * constructor builds the whole table before any instance or static member is used and stores it in
 * GetterSetterFactories, so every instance shares one table. A value written through the table
 * must be boxed as exactly the property's type.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;

    [Serializable]
    [DataContract]
    [DBInfo(Alias = "AnlInventarView")]
    [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [TypeDescriptionProvider(typeof(AnlInventarViewSmart.AnlInventarViewSmartTypeDescriptionProvider))]
    public sealed partial class AnlInventarViewSmart : SmartDataObject, IAnlInventarView, IBaseObject
    {
        /// <summary>
        /// Non-nullable int that stays 0 until set. Its table setter unboxes with (int), so only a
        /// boxed int works: passing null throws NullReferenceException, and a boxed short or long
        /// throws InvalidCastException even when the number would fit.
        /// </summary>
        private int _MdtId;

        /// <summary>
        /// Short field whose table setter needs a boxed short. An int literal passed as object,
        /// such as 1, fails the (short) unbox with InvalidCastException; the caller has to pass
        /// (short)1 instead.
        /// </summary>
        private short _Bereich;

        /// <summary>
        /// Also a non-nullable short with the same exact-type rule as the field above, so a value
        /// read from an int column must be narrowed before it is written through the table.
        /// </summary>
        private short _WjId;

        /// <summary>
        /// Int field, 0 by default; the table setter requires a boxed int and throws on null.
        /// </summary>
        private int _WgId;

        /// <summary>
        /// Nullable short. Boxing a short? with no value gives a null reference, so the table
        /// getter returns either null or a boxed short, never a boxed Nullable. The setter accepts
        /// both, so a getter result can always be passed straight back: a value of 3 round-trips as
        /// boxed short 3, and an empty one round-trips as null.
        /// </summary>
        private short? _Status;

        /// <summary>
        /// Int field with no null state; 0 is both the default and a real value, so callers cannot
        /// tell an unset value from zero.
        /// </summary>
        private int _KontoNr;

        /// <summary>
        /// String field that starts as null. The (string) cast in its table setter lets null
        /// through and throws InvalidCastException for any other type, for example a boxed int.
        /// </summary>
        private string _InventarNr;

        private string _InventarBez;

        /// <summary>
        /// Non-nullable DateTime that holds DateTime.MinValue until it is set. Writing null through
        /// the table throws NullReferenceException, because null cannot be unboxed to DateTime.
        /// </summary>
        private DateTime _AhkDatum;

        /// <summary>
        /// String field; null and the empty string are separate values here, and the table passes
        /// either one through unchanged.
        /// </summary>
        private string _WKZ;

        /// <summary>
        /// First of three non-nullable decimals that default to 0m. Their table setters unbox with
        /// (decimal), so a boxed double such as 1.5 or a boxed int such as 100 throws
        /// InvalidCastException; the caller must pass 1.5m or 100m.
        /// </summary>
        private decimal _AhkBetragWjEnd;

        private decimal _StWertWjEnd;

        private decimal _NAfaWjEnd;

        /// <summary>
        /// Unlike the three decimals just above, this one is nullable, so null means "no value" and
        /// stays distinct from 0m when it passes through the table.
        /// </summary>
        private decimal? _SAfaWjEnd;

        /// <summary>
        /// Nullable int; its setter takes a boxed int or null, and a boxed decimal such as 5m is
        /// rejected with InvalidCastException.
        /// </summary>
        private int? _GesNd;

        private string _AfAArt;

        /// <summary>
        /// Nullable decimal. The getter boxes a present value as a plain decimal, so code reading
        /// it through the table sees either null or decimal, never decimal?.
        /// </summary>
        private decimal? _AfaProz;

        private string _KstNr;

        private string _KtrNr;

        /// <summary>
        /// The nullable ints from here through _LieferantenNrAlt each accept only a boxed int or
        /// null through the table.
        /// </summary>
        private int? _FilialNr;

        private int? _LieferantenNr;

        private int? _LieferantenNrAlt;

        /// <summary>
        /// Nullable decimals such as this one make up most of the remaining fields; each table
        /// setter accepts null or a boxed decimal and nothing else.
        /// </summary>
        private decimal? _AhkBetragWjBeg;

        private decimal? _StWertWjBeg;

        private decimal? _NAfaVj;

        private decimal? _SAfaAufgeVj;

        private string _SAbschrArt;

        private decimal? _SAfaGesProz;

        /// <summary>
        /// Nullable int; zero and null are different stored states, and the table keeps them apart.
        /// </summary>
        private int? _Restbeguenst;

        /// <summary>
        /// Nullable char. The table setter unboxes with (char?), so a one-character string such as
        /// "x" is a different type and throws InvalidCastException; pass the char 'x' instead.
        /// </summary>
        private char? _SAbschrVerteil;

        /// <summary>
        /// Nullable DateTime; null is kept as null instead of being replaced by DateTime.MinValue.
        /// </summary>
        private DateTime? _VollabgangDat;

        /// <summary>
        /// Nullable short; like _Status, it needs a boxed short or null when written through the
        /// table.
        /// </summary>
        private short? _VersArt;

        private string _IndTabNr;

        /// <summary>
        /// Non-nullable char that defaults to '\0'. Writing null through the table throws
        /// NullReferenceException; only a boxed char is accepted.
        /// </summary>
        private char _LebAkte;

        private DateTime? _Bestelldatum;

        private string _ErlAfaArt;

        private string _HerArt;

        private string _WertPap;

        /// <summary>
        /// Nullable short with the same exact-type rule: a boxed int is refused even for a small
        /// value.
        /// </summary>
        private short? _ImportKz;

        private int? _AnmId;

        /// <summary>
        /// Nullable DateTime that sits next to the string _AfaBegNa; the two are separate table
        /// entries with separate casts.
        /// </summary>
        private DateTime? _AfaBeg;

        private string _AfaBegNa;

        private decimal? _Basiswert;

        private decimal? _BasiswertAbgang;

        private decimal? _BasiswertZugang;

        private decimal? _Bmgl;

        private DateTime? _BmglDat;

        private int? _BmglNd;

        private decimal? _BmglProz;

        /// <summary>
        /// Non-nullable char like _LebAkte: '\0' until set, and null is refused by the table
        /// setter.
        /// </summary>
        private char _BuchungSoPo;

        /// <summary>
        /// Nullable int; the table setter does not convert a boxed decimal quantity into it.
        /// </summary>
        private int? _GesAbMenge;

        private int? _JaAbMenge;

        private string _AfsBez;

        private decimal? _ZusGlAfS;

        private string _LEinheitBez;

        private decimal? _LEinheitBj;

        private decimal? _LEinheitNd;

        private decimal? _LEinheitPreis;

        private decimal? _LEinheitVerbr;

        private decimal? _Limit7b;

        private decimal? _Restwert;

        private decimal? _SAfaAufgeloeVj;

        private decimal? _SAfaAufzuLj;

        private decimal? _SAfaGes;

        private decimal? _Schrottwert;

        /// <summary>
        /// Nullable char; the getter returns null or a boxed char.
        /// </summary>
        private char? _UebDegLin;

        private decimal? _VersWert;

        private decimal? _Zeitwert;

        private decimal? _AbwAhkBetrag;

        /// <summary>
        /// Nullable short, so a year-like number passed as a boxed int fails the (short?) unbox and
        /// must be cast to short first.
        /// </summary>
        private short? _Basisjahr;

        private decimal? _AnhalteProz;

        /// <summary>
        /// The table reaches this value only under the key "UmSat", not under the field or property
        /// name, so generic code that builds keys from property names will not find it.
        /// </summary>
        private int? _Umsatzsteuer;

        private string _Trennmarke;

        /// <summary>
        /// Non-nullable short; it defaults to 0, has no null state, and its table setter throws on
        /// null.
        /// </summary>
        private short _AbgWj;

        private string _AlteAfAArt;

        private string _AfAAusweis;

        private string _FreieAfaText;

        /// <summary>
        /// Nullable char; null and '\0' are separate values here, since a '\0' write is stored as a
        /// value.
        /// </summary>
        private char? _Rundung;

        private string _AfABegRegel;

        private decimal? _AhkPlus;

        private decimal? _AhkMinus;

        private decimal? _ErAfaAhkProzLj;

        private decimal? _ErAfaLj;

        private decimal? _Festwert;

        private decimal? _GlAfaBetrag;

        private decimal? _Nachholung;

        private decimal? _WbwWjBeg;

        private decimal? _WbwWjEnd;

        private decimal? _ZugangMinus;

        private decimal? _ZugangPlus;

        private string _WirkungAfABetrag;

        /// <summary>
        /// Nullable char, while _FlagAfaRech below is non-nullable, so only this one of the two can
        /// be cleared to null through the table.
        /// </summary>
        private char? _FlagFehler;

        /// <summary>
        /// Non-nullable char; '\0' until it is assigned, and a null write throws.
        /// </summary>
        private char _FlagAfaRech;

        private DateTime? _InventurDatum;

        /// <summary>
        /// Nullable decimal; a boxed int quantity such as 2 must be passed as 2m.
        /// </summary>
        private decimal? _Menge;

        private string _Einheit;

        private string _SerienNr;

        private string _VertragsNr;

        private string _Standort;

        private string _NutzungsArt;

        private string _FlurNr;

        private decimal? _Preis;

        private string _NeuGebraucht;

        /// <summary>
        /// Non-nullable short with default 0; the table setter needs a boxed short.
        /// </summary>
        private short _UstObjekt;

        private string _RueckBez;

        private decimal? _GeplAhkUeb;

        private decimal? _RueckUeb;

        private decimal? _KalkZins;

        private decimal? _KalkZinsBetrag;

        /// <summary>
        /// Non-nullable short; 0 is its default and is indistinguishable from a stored 0.
        /// </summary>
        private short _NotizImage;

        /// <summary>
        /// Last field and last table entry; nullable DateTime, so the table getter returns null
        /// when nothing is stored.
        /// </summary>
        private DateTime? _AendDat;

        /// <summary>The getter/setter table the static constructor builds, by property name.</summary>
        private static Dictionary<string, Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>> GetterSetterFactories;

        /// <summary>
        /// The runtime runs this once, before the first instance is made or a static member is
        /// used. If the initializer throws, for example because a key appears twice, every later
        /// use of the type throws TypeInitializationException, so a failing entry disables the
        /// whole class.
        /// </summary>
        static AnlInventarViewSmart()
        {
            // Tuple Item1 is the getter and Item2 the setter, and both go through the properties,
            // not the fields. The dictionary uses the default string comparer, which is ordinal
            // and case-sensitive, so "mdtid" and "MdtId" are different keys. A new entry needs a
            // unique key, and its setter cast must name exactly the property type, including the
            // question mark for nullable types, or writes will fail at run time and not at compile
            // time.
            var factories = new Dictionary<string, Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>>()
            {
                { "MdtId", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.MdtId), (poObject, poValue) => { poObject.MdtId = (int) poValue; }) },
                { "Bereich", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Bereich), (poObject, poValue) => { poObject.Bereich = (short) poValue; }) },
                { "WjId", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.WjId), (poObject, poValue) => { poObject.WjId = (short) poValue; }) },
                { "WgId", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.WgId), (poObject, poValue) => { poObject.WgId = (int) poValue; }) },
                { "Status", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Status), (poObject, poValue) => { poObject.Status = (short?) poValue; }) },
                { "KontoNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.KontoNr), (poObject, poValue) => { poObject.KontoNr = (int) poValue; }) },
                { "InventarNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.InventarNr), (poObject, poValue) => { poObject.InventarNr = (string) poValue; }) },
                { "InventarBez", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.InventarBez), (poObject, poValue) => { poObject.InventarBez = (string) poValue; }) },
                { "AhkDatum", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.AhkDatum), (poObject, poValue) => { poObject.AhkDatum = (DateTime) poValue; }) },
                { "WKZ", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.WKZ), (poObject, poValue) => { poObject.WKZ = (string) poValue; }) },
                { "AhkBetragWjEnd", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.AhkBetragWjEnd), (poObject, poValue) => { poObject.AhkBetragWjEnd = (decimal) poValue; }) },
                { "StWertWjEnd", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.StWertWjEnd), (poObject, poValue) => { poObject.StWertWjEnd = (decimal) poValue; }) },
                { "NAfaWjEnd", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.NAfaWjEnd), (poObject, poValue) => { poObject.NAfaWjEnd = (decimal) poValue; }) },
                { "SAfaWjEnd", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.SAfaWjEnd), (poObject, poValue) => { poObject.SAfaWjEnd = (decimal?) poValue; }) },
                { "GesNd", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.GesNd), (poObject, poValue) => { poObject.GesNd = (int?) poValue; }) },
                { "AfAArt", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.AfAArt), (poObject, poValue) => { poObject.AfAArt = (string) poValue; }) },
                { "AfaProz", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.AfaProz), (poObject, poValue) => { poObject.AfaProz = (decimal?) poValue; }) },
                { "KstNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.KstNr), (poObject, poValue) => { poObject.KstNr = (string) poValue; }) },
                { "KtrNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.KtrNr), (poObject, poValue) => { poObject.KtrNr = (string) poValue; }) },
                { "FilialNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.FilialNr), (poObject, poValue) => { poObject.FilialNr = (int?) poValue; }) },
                { "LieferantenNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.LieferantenNr), (poObject, poValue) => { poObject.LieferantenNr = (int?) poValue; }) },
                { "LieferantenNrAlt", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.LieferantenNrAlt), (poObject, poValue) => { poObject.LieferantenNrAlt = (int?) poValue; }) },
                { "AhkBetragWjBeg", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.AhkBetragWjBeg), (poObject, poValue) => { poObject.AhkBetragWjBeg = (decimal?) poValue; }) },
                { "StWertWjBeg", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.StWertWjBeg), (poObject, poValue) => { poObject.StWertWjBeg = (decimal?) poValue; }) },
                { "NAfaVj", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.NAfaVj), (poObject, poValue) => { poObject.NAfaVj = (decimal?) poValue; }) },
                { "SAfaAufgeVj", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.SAfaAufgeVj), (poObject, poValue) => { poObject.SAfaAufgeVj = (decimal?) poValue; }) },
                { "SAbschrArt", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.SAbschrArt), (poObject, poValue) => { poObject.SAbschrArt = (string) poValue; }) },
                { "SAfaGesProz", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.SAfaGesProz), (poObject, poValue) => { poObject.SAfaGesProz = (decimal?) poValue; }) },
                { "Restbeguenst", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Restbeguenst), (poObject, poValue) => { poObject.Restbeguenst = (int?) poValue; }) },
                { "SAbschrVerteil", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.SAbschrVerteil), (poObject, poValue) => { poObject.SAbschrVerteil = (char?) poValue; }) },
                { "VollabgangDat", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.VollabgangDat), (poObject, poValue) => { poObject.VollabgangDat = (DateTime?) poValue; }) },
                { "VersArt", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.VersArt), (poObject, poValue) => { poObject.VersArt = (short?) poValue; }) },
                { "IndTabNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.IndTabNr), (poObject, poValue) => { poObject.IndTabNr = (string) poValue; }) },
                { "LebAkte", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.LebAkte), (poObject, poValue) => { poObject.LebAkte = (char) poValue; }) },
                { "Bestelldatum", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Bestelldatum), (poObject, poValue) => { poObject.Bestelldatum = (DateTime?) poValue; }) },
                { "ErlAfaArt", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.ErlAfaArt), (poObject, poValue) => { poObject.ErlAfaArt = (string) poValue; }) },
                { "HerArt", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.HerArt), (poObject, poValue) => { poObject.HerArt = (string) poValue; }) },
                { "WertPap", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.WertPap), (poObject, poValue) => { poObject.WertPap = (string) poValue; }) },
                { "ImportKz", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.ImportKz), (poObject, poValue) => { poObject.ImportKz = (short?) poValue; }) },
                { "AnmId", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.AnmId), (poObject, poValue) => { poObject.AnmId = (int?) poValue; }) },
                { "AfaBeg", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.AfaBeg), (poObject, poValue) => { poObject.AfaBeg = (DateTime?) poValue; }) },
                { "AfaBegNa", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.AfaBegNa), (poObject, poValue) => { poObject.AfaBegNa = (string) poValue; }) },
                { "Basiswert", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Basiswert), (poObject, poValue) => { poObject.Basiswert = (decimal?) poValue; }) },
                { "BasiswertAbgang", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.BasiswertAbgang), (poObject, poValue) => { poObject.BasiswertAbgang = (decimal?) poValue; }) },
                { "BasiswertZugang", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.BasiswertZugang), (poObject, poValue) => { poObject.BasiswertZugang = (decimal?) poValue; }) },
                { "Bmgl", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Bmgl), (poObject, poValue) => { poObject.Bmgl = (decimal?) poValue; }) },
                { "BmglDat", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.BmglDat), (poObject, poValue) => { poObject.BmglDat = (DateTime?) poValue; }) },
                { "BmglNd", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.BmglNd), (poObject, poValue) => { poObject.BmglNd = (int?) poValue; }) },
                { "BmglProz", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.BmglProz), (poObject, poValue) => { poObject.BmglProz = (decimal?) poValue; }) },
                { "BuchungSoPo", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.BuchungSoPo), (poObject, poValue) => { poObject.BuchungSoPo = (char) poValue; }) },
                { "GesAbMenge", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.GesAbMenge), (poObject, poValue) => { poObject.GesAbMenge = (int?) poValue; }) },
                { "JaAbMenge", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.JaAbMenge), (poObject, poValue) => { poObject.JaAbMenge = (int?) poValue; }) },
                { "AfsBez", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.AfsBez), (poObject, poValue) => { poObject.AfsBez = (string) poValue; }) },
                { "ZusGlAfS", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.ZusGlAfS), (poObject, poValue) => { poObject.ZusGlAfS = (decimal?) poValue; }) },
                { "LEinheitBez", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.LEinheitBez), (poObject, poValue) => { poObject.LEinheitBez = (string) poValue; }) },
                { "LEinheitBj", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.LEinheitBj), (poObject, poValue) => { poObject.LEinheitBj = (decimal?) poValue; }) },
                { "LEinheitNd", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.LEinheitNd), (poObject, poValue) => { poObject.LEinheitNd = (decimal?) poValue; }) },
                { "LEinheitPreis", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.LEinheitPreis), (poObject, poValue) => { poObject.LEinheitPreis = (decimal?) poValue; }) },
                { "LEinheitVerbr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.LEinheitVerbr), (poObject, poValue) => { poObject.LEinheitVerbr = (decimal?) poValue; }) },
                { "Limit7b", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Limit7b), (poObject, poValue) => { poObject.Limit7b = (decimal?) poValue; }) },
                { "Restwert", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Restwert), (poObject, poValue) => { poObject.Restwert = (decimal?) poValue; }) },
                { "SAfaAufgeloeVj", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.SAfaAufgeloeVj), (poObject, poValue) => { poObject.SAfaAufgeloeVj = (decimal?) poValue; }) },
                { "SAfaAufzuLj", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.SAfaAufzuLj), (poObject, poValue) => { poObject.SAfaAufzuLj = (decimal?) poValue; }) },
                { "SAfaGes", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.SAfaGes), (poObject, poValue) => { poObject.SAfaGes = (decimal?) poValue; }) },
                { "Schrottwert", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Schrottwert), (poObject, poValue) => { poObject.Schrottwert = (decimal?) poValue; }) },
                { "UebDegLin", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.UebDegLin), (poObject, poValue) => { poObject.UebDegLin = (char?) poValue; }) },
                { "VersWert", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.VersWert), (poObject, poValue) => { poObject.VersWert = (decimal?) poValue; }) },
                { "Zeitwert", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Zeitwert), (poObject, poValue) => { poObject.Zeitwert = (decimal?) poValue; }) },
                { "AbwAhkBetrag", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.AbwAhkBetrag), (poObject, poValue) => { poObject.AbwAhkBetrag = (decimal?) poValue; }) },
                { "Basisjahr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Basisjahr), (poObject, poValue) => { poObject.Basisjahr = (short?) poValue; }) },
                { "AnhalteProz", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.AnhalteProz), (poObject, poValue) => { poObject.AnhalteProz = (decimal?) poValue; }) },
                { "UmSat", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Umsatzsteuer), (poObject, poValue) => { poObject.Umsatzsteuer = (int?) poValue; }) },
                { "Trennmarke", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Trennmarke), (poObject, poValue) => { poObject.Trennmarke = (string) poValue; }) },
                { "AbgWj", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.AbgWj), (poObject, poValue) => { poObject.AbgWj = (short) poValue; }) },
                { "AlteAfAArt", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.AlteAfAArt), (poObject, poValue) => { poObject.AlteAfAArt = (string) poValue; }) },
                { "AfAAusweis", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.AfAAusweis), (poObject, poValue) => { poObject.AfAAusweis = (string) poValue; }) },
                { "FreieAfaText", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.FreieAfaText), (poObject, poValue) => { poObject.FreieAfaText = (string) poValue; }) },
                { "Rundung", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Rundung), (poObject, poValue) => { poObject.Rundung = (char?) poValue; }) },
                { "AfABegRegel", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.AfABegRegel), (poObject, poValue) => { poObject.AfABegRegel = (string) poValue; }) },
                { "AhkPlus", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.AhkPlus), (poObject, poValue) => { poObject.AhkPlus = (decimal?) poValue; }) },
                { "AhkMinus", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.AhkMinus), (poObject, poValue) => { poObject.AhkMinus = (decimal?) poValue; }) },
                { "ErAfaAhkProzLj", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.ErAfaAhkProzLj), (poObject, poValue) => { poObject.ErAfaAhkProzLj = (decimal?) poValue; }) },
                { "ErAfaLj", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.ErAfaLj), (poObject, poValue) => { poObject.ErAfaLj = (decimal?) poValue; }) },
                { "Festwert", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Festwert), (poObject, poValue) => { poObject.Festwert = (decimal?) poValue; }) },
                { "GlAfaBetrag", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.GlAfaBetrag), (poObject, poValue) => { poObject.GlAfaBetrag = (decimal?) poValue; }) },
                { "Nachholung", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Nachholung), (poObject, poValue) => { poObject.Nachholung = (decimal?) poValue; }) },
                { "WbwWjBeg", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.WbwWjBeg), (poObject, poValue) => { poObject.WbwWjBeg = (decimal?) poValue; }) },
                { "WbwWjEnd", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.WbwWjEnd), (poObject, poValue) => { poObject.WbwWjEnd = (decimal?) poValue; }) },
                { "ZugangMinus", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.ZugangMinus), (poObject, poValue) => { poObject.ZugangMinus = (decimal?) poValue; }) },
                { "ZugangPlus", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.ZugangPlus), (poObject, poValue) => { poObject.ZugangPlus = (decimal?) poValue; }) },
                { "WirkungAfABetrag", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.WirkungAfABetrag), (poObject, poValue) => { poObject.WirkungAfABetrag = (string) poValue; }) },
                { "FlagFehler", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.FlagFehler), (poObject, poValue) => { poObject.FlagFehler = (char?) poValue; }) },
                { "FlagAfaRech", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.FlagAfaRech), (poObject, poValue) => { poObject.FlagAfaRech = (char) poValue; }) },
                { "InventurDatum", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.InventurDatum), (poObject, poValue) => { poObject.InventurDatum = (DateTime?) poValue; }) },
                { "Menge", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Menge), (poObject, poValue) => { poObject.Menge = (decimal?) poValue; }) },
                { "Einheit", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Einheit), (poObject, poValue) => { poObject.Einheit = (string) poValue; }) },
                { "SerienNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.SerienNr), (poObject, poValue) => { poObject.SerienNr = (string) poValue; }) },
                { "VertragsNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.VertragsNr), (poObject, poValue) => { poObject.VertragsNr = (string) poValue; }) },
                { "Standort", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Standort), (poObject, poValue) => { poObject.Standort = (string) poValue; }) },
                { "NutzungsArt", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.NutzungsArt), (poObject, poValue) => { poObject.NutzungsArt = (string) poValue; }) },
                { "FlurNr", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.FlurNr), (poObject, poValue) => { poObject.FlurNr = (string) poValue; }) },
                { "Preis", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.Preis), (poObject, poValue) => { poObject.Preis = (decimal?) poValue; }) },
                { "NeuGebraucht", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.NeuGebraucht), (poObject, poValue) => { poObject.NeuGebraucht = (string) poValue; }) },
                { "UstObjekt", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.UstObjekt), (poObject, poValue) => { poObject.UstObjekt = (short) poValue; }) },
                { "RueckBez", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.RueckBez), (poObject, poValue) => { poObject.RueckBez = (string) poValue; }) },
                { "GeplAhkUeb", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.GeplAhkUeb), (poObject, poValue) => { poObject.GeplAhkUeb = (decimal?) poValue; }) },
                { "RueckUeb", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.RueckUeb), (poObject, poValue) => { poObject.RueckUeb = (decimal?) poValue; }) },
                { "KalkZins", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.KalkZins), (poObject, poValue) => { poObject.KalkZins = (decimal?) poValue; }) },
                { "KalkZinsBetrag", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.KalkZinsBetrag), (poObject, poValue) => { poObject.KalkZinsBetrag = (decimal?) poValue; }) },
                { "NotizImage", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.NotizImage), (poObject, poValue) => { poObject.NotizImage = (short) poValue; }) },
                { "AendDat", new Tuple<Func<AnlInventarViewSmart, object>, Action<AnlInventarViewSmart, object>>((poObject) => (poObject.AendDat), (poObject, poValue) => { poObject.AendDat = (DateTime?) poValue; }) }
            };
            
            // The table is assigned only after it is completely built, so no reader can see a
            // half-filled dictionary. Because the value is static, all instances share one table;
            // it is not part of any instance's serialized state, since serialization writes
            // instance fields only.
            AnlInventarViewSmart.GetterSetterFactories = factories;
        }
    }
}
