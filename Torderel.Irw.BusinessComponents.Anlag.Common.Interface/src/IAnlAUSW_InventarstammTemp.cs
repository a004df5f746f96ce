/*
 * Declares one row of report data for a single asset as a flat set of get/set properties that
 * derives from IBaseObject and holds no logic of its own. ConnectionId, MdtId, Bereich, WjId and
 * WgId, and later Bereich1 and InstanzId, are plain value types and always hold a value. Nearly
 * every other member is a string or a Nullable<T>, so any of them can be absent. From WjId_1 on,
 * most members come in pairs: a plain name and the same name ending in _1, always of the same
 * type. The typed Clone, Copy and Equals at the end keep callers on this interface, and the
 * companion list interface creates new rows.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    using Torderel.Irw.Kernel;
    
    
    /// <summary>
    /// 
    ///                 Interface definition for class: AnlAUSW_InventarstammTemp
    ///             
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAUSW_InventarstammTemp : IBaseObject
    {
        
        /// <summary>
        /// A value type cannot be null, so this and the other non-nullable members can show "not
        /// set" only as an ordinary number such as 0.
        /// </summary>
        int ConnectionId
        {
            get;
            set;
        }
        
        int MdtId
        {
            get;
            set;
        }
        
        /// <summary>
        /// A short only covers -32768 to 32767. Assigning an int needs an explicit cast, and in an
        /// unchecked context an out-of-range value wraps: (short)40000 becomes -25536.
        /// </summary>
        short Bereich
        {
            get;
            set;
        }
        
        /// <summary>
        /// WjId is a plain short, but its twin WjId_1 is Nullable&lt;short&gt;. Copying WjId_1 into
        /// WjId needs .Value, which throws InvalidOperationException when it is empty, or a
        /// fallback via ?? or GetValueOrDefault().
        /// </summary>
        short WjId
        {
            get;
            set;
        }
        
        int WgId
        {
            get;
            set;
        }
        
        /// <summary>
        /// WjAnf and WjEnd are nullable although WjId is not. A lifted comparison such as WjAnf
        /// &lt;= WjEnd is false whenever either side is null, so a range check has to test HasValue
        /// first or it silently rejects the row.
        /// </summary>
        Nullable<global::System.DateTime> WjAnf
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> WjEnd
        {
            get;
            set;
        }
        
        /// <summary>
        /// This is the first _1 member. HasValue is false when no value was set, and
        /// GetValueOrDefault() then yields 0, which is the same as a real 0.
        /// </summary>
        Nullable<short> WjId_1
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> WjAnf_1
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> WjEnd_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// VglWj, MinWj and MinWjBestand each have a start and end date, in the same shape as WjId,
        /// WjAnf and WjEnd. All three ids are nullable, and the interface does not tie a date's
        /// presence to its id's presence.
        /// </summary>
        Nullable<short> VglWj
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> WjAnf_VglWj
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> WjEnd_VglWj
        {
            get;
            set;
        }
        
        Nullable<short> MinWj
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> WjAnf_MinWj
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> WjEnd_MinWj
        {
            get;
            set;
        }
        
        Nullable<short> MinWjBestand
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> MinWjAnfBestand
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> MinWjEndBestand
        {
            get;
            set;
        }
        
        Nullable<short> Ausgabeumfang
        {
            get;
            set;
        }
        
        string TextBereich
        {
            get;
            set;
        }
        
        string BasiswaehrungMaxWJ
        {
            get;
            set;
        }
        
        /// <summary>
        /// Decimal keeps base-10 digits exactly, so 0.1m + 0.2m equals 0.3m. Note that this value
        /// and the later KalkZins are separate members that are set independently.
        /// </summary>
        Nullable<decimal> MdtKalkZins
        {
            get;
            set;
        }
        
        Nullable<decimal> MdtKalkZins_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// This is a one-character value that may be absent. An equality test against any character
        /// literal is false when it is null, so null falls into the same branch as every other
        /// non-matching character.
        /// </summary>
        Nullable<char> KostProzVert
        {
            get;
            set;
        }
        
        Nullable<char> KostProzVert_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// This is a string, so null and "" are different values. The == operator on strings
        /// compares ordinally and is case-sensitive.
        /// </summary>
        string Berechnungsmethode
        {
            get;
            set;
        }
        
        string Berechnungsmethode_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// InvGedruckt, DruckDat and AendDat, like LebAkte, AnmId and Anmerkung further down, have
        /// no _1 twin. They describe the row as a whole rather than one side of a pair.
        /// </summary>
        Nullable<char> InvGedruckt
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> DruckDat
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> AendDat
        {
            get;
            set;
        }
        
        string InventarNr
        {
            get;
            set;
        }
        
        string InventarNr_1
        {
            get;
            set;
        }
        
        string InventarBez
        {
            get;
            set;
        }
        
        string InventarBez_1
        {
            get;
            set;
        }
        
        string Trennmarke
        {
            get;
            set;
        }
        
        string Trennmarke_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// The account number is an int, while KstNr and KtrNr are strings. The two kinds sort
        /// differently: as ints 9 &lt; 10, but as strings compared ordinally "10" &lt; "9".
        /// </summary>
        Nullable<int> KontoNr
        {
            get;
            set;
        }
        
        Nullable<int> KontoNr_1
        {
            get;
            set;
        }
        
        string KontoBezEinzeilig
        {
            get;
            set;
        }
        
        string KontoBezEinzeilig_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// Each date comes with a one-character companion (AhkWjExist, AhkWjExist_1). The interface
        /// lets the date be set while the companion stays null, and the reverse.
        /// </summary>
        Nullable<global::System.DateTime> AhkDatum
        {
            get;
            set;
        }
        
        Nullable<char> AhkWjExist
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> AhkDatum_1
        {
            get;
            set;
        }
        
        Nullable<char> AhkWjExist_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// Lifted arithmetic on Nullable&lt;decimal&gt; propagates null. For example,
        /// AhkBetragWjBeg = 100m plus a null amount gives null, not 100m, so totals over these
        /// members need ?? 0m on each operand.
        /// </summary>
        Nullable<decimal> AhkBetragWjBeg
        {
            get;
            set;
        }
        
        Nullable<decimal> AhkBetragWjBeg_1
        {
            get;
            set;
        }
        
        Nullable<decimal> AhkBetragWjEnd
        {
            get;
            set;
        }
        
        Nullable<decimal> AhkBetragWjEnd_1
        {
            get;
            set;
        }
        
        Nullable<decimal> StWertWjBeg
        {
            get;
            set;
        }
        
        Nullable<decimal> StWertWjBeg_1
        {
            get;
            set;
        }
        
        Nullable<decimal> StWertWjEnd
        {
            get;
            set;
        }
        
        Nullable<decimal> StWertWjEnd_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// AfaBeg is a DateTime?, while the later AfaBegNa is a string. Moving a value between them
        /// needs an explicit conversion.
        /// </summary>
        Nullable<global::System.DateTime> AfaBeg
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> AfaBeg_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// For integer division, a Nullable&lt;int&gt; of null gives null, but a stored 0 throws
        /// DivideByZeroException. For example, 1200 / GesNd with GesNd = 0 fails, while GesNd = 12
        /// gives 100.
        /// </summary>
        Nullable<int> GesNd
        {
            get;
            set;
        }
        
        Nullable<int> GesNd_1
        {
            get;
            set;
        }
        
        Nullable<decimal> AfaProz
        {
            get;
            set;
        }
        
        Nullable<decimal> AfaProz_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// The numeric code AfaArt is followed by two strings, AfaArt_Lang and AfaArt_Kurz, each
        /// with its own _1 twin. The interface imposes no link between the code and its strings, so
        /// whoever sets one sets the others.
        /// </summary>
        Nullable<short> AfaArt
        {
            get;
            set;
        }
        
        Nullable<short> AfaArt_1
        {
            get;
            set;
        }
        
        string AfaArt_Lang
        {
            get;
            set;
        }
        
        string AfaArt_Lang_1
        {
            get;
            set;
        }
        
        string AfaArt_Kurz
        {
            get;
            set;
        }
        
        string AfaArt_Kurz_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// AfaArtAlt repeats the same code-plus-two-strings layout as AfaArt. It is a separate set
        /// of members, not derived from AfaArt.
        /// </summary>
        Nullable<short> AfaArtAlt
        {
            get;
            set;
        }
        
        Nullable<short> AfaArtAlt_1
        {
            get;
            set;
        }
        
        string AfaArtAlt_Lang
        {
            get;
            set;
        }
        
        string AfaArtAlt_Lang_1
        {
            get;
            set;
        }
        
        string AfaArtAlt_Kurz
        {
            get;
            set;
        }
        
        string AfaArtAlt_Kurz_1
        {
            get;
            set;
        }
        
        Nullable<decimal> Restwert
        {
            get;
            set;
        }
        
        Nullable<decimal> Restwert_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// This is a one-character flag with a _1 twin. Like the other Nullable&lt;char&gt;
        /// members, null is distinct from every character.
        /// </summary>
        Nullable<char> UebDegLin
        {
            get;
            set;
        }
        
        Nullable<char> UebDegLin_1
        {
            get;
            set;
        }
        
        string AfaBegNa
        {
            get;
            set;
        }
        
        string AfaBegNa_1
        {
            get;
            set;
        }
        
        Nullable<char> LebAkte
        {
            get;
            set;
        }
        
        /// <summary>
        /// AnmId and Anmerkung are independent members. Setting the id does not fill the text, and
        /// the reverse is also true.
        /// </summary>
        Nullable<int> AnmId
        {
            get;
            set;
        }
        
        string Anmerkung
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> BestellDatum
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> BestellDatum_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// The text for this number is declared far below, as FilialBez and FilialBez_1. The number
        /// and its text are set separately.
        /// </summary>
        Nullable<int> FilialNr
        {
            get;
            set;
        }
        
        Nullable<int> FilialNr_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// KstNr and KtrNr are strings, but their texts sit at the end of the interface as KstBezL
        /// and KstBezK, and KtrBezL and KtrBezK, each with a _1 twin.
        /// </summary>
        string KstNr
        {
            get;
            set;
        }
        
        string KstNr_1
        {
            get;
            set;
        }
        
        string KtrNr
        {
            get;
            set;
        }
        
        string KtrNr_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// Bezugswert1 and Bezugswert2 are decimals that pair by number with the strings
        /// Bezugsgroesse1 and Bezugsgroesse2 declared after them.
        /// </summary>
        Nullable<decimal> Bezugswert1
        {
            get;
            set;
        }
        
        Nullable<decimal> Bezugswert1_1
        {
            get;
            set;
        }
        
        Nullable<decimal> Bezugswert2
        {
            get;
            set;
        }
        
        Nullable<decimal> Bezugswert2_1
        {
            get;
            set;
        }
        
        string Bezugsgroesse1
        {
            get;
            set;
        }
        
        string Bezugsgroesse1_1
        {
            get;
            set;
        }
        
        string Bezugsgroesse2
        {
            get;
            set;
        }
        
        string Bezugsgroesse2_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// LieferantenNr is followed by the string members Name through Ort, each with a _1 twin.
        /// All of them are nullable or strings, so a partial record is possible.
        /// </summary>
        Nullable<int> LieferantenNr
        {
            get;
            set;
        }
        
        Nullable<int> LieferantenNr_1
        {
            get;
            set;
        }
        
        string Name
        {
            get;
            set;
        }
        
        string Name_1
        {
            get;
            set;
        }
        
        string Postfach
        {
            get;
            set;
        }
        
        string Postfach_1
        {
            get;
            set;
        }
        
        string Strasse
        {
            get;
            set;
        }
        
        string Strasse_1
        {
            get;
            set;
        }
        
        string Plz
        {
            get;
            set;
        }
        
        string Plz_1
        {
            get;
            set;
        }
        
        string Ort
        {
            get;
            set;
        }
        
        string Ort_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// The Bmgl group consists of a date, an amount, an int count and a percentage-named
        /// decimal. Every member of the group is nullable and independent of the others.
        /// </summary>
        Nullable<global::System.DateTime> BmglDat
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> BmglDat_1
        {
            get;
            set;
        }
        
        Nullable<decimal> Bmgl
        {
            get;
            set;
        }
        
        Nullable<decimal> Bmgl_1
        {
            get;
            set;
        }
        
        Nullable<int> BmglNd
        {
            get;
            set;
        }
        
        Nullable<int> BmglNd_1
        {
            get;
            set;
        }
        
        Nullable<decimal> BmglProz
        {
            get;
            set;
        }
        
        Nullable<decimal> BmglProz_1
        {
            get;
            set;
        }
        
        Nullable<char> AfaAusweis
        {
            get;
            set;
        }
        
        Nullable<char> AfaAusweis_1
        {
            get;
            set;
        }
        
        string HerArt
        {
            get;
            set;
        }
        
        string HerArt_1
        {
            get;
            set;
        }
        
        Nullable<char> Rundung
        {
            get;
            set;
        }
        
        Nullable<char> Rundung_1
        {
            get;
            set;
        }
        
        Nullable<decimal> VmstBerBasis
        {
            get;
            set;
        }
        
        Nullable<decimal> VmstBerBasis_1
        {
            get;
            set;
        }
        
        Nullable<decimal> VmstBerProz
        {
            get;
            set;
        }
        
        Nullable<decimal> VmstBerProz_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// AbgWj is Nullable&lt;short&gt;, while WjId is a plain short. A comparison such as AbgWj
        /// == WjId is false, not an error, when AbgWj is null.
        /// </summary>
        Nullable<short> AbgWj
        {
            get;
            set;
        }
        
        Nullable<short> AbgWj_1
        {
            get;
            set;
        }
        
        string WertPap
        {
            get;
            set;
        }
        
        string WertPap_1
        {
            get;
            set;
        }
        
        Nullable<decimal> GlAfaBetrag
        {
            get;
            set;
        }
        
        Nullable<decimal> GlAfaBetrag_1
        {
            get;
            set;
        }
        
        Nullable<decimal> Schrottwert
        {
            get;
            set;
        }
        
        Nullable<decimal> Schrottwert_1
        {
            get;
            set;
        }
        
        Nullable<decimal> Festwert
        {
            get;
            set;
        }
        
        Nullable<decimal> Festwert_1
        {
            get;
            set;
        }
        
        Nullable<decimal> Limit7b
        {
            get;
            set;
        }
        
        Nullable<decimal> Limit7b_1
        {
            get;
            set;
        }
        
        string ErlAfaArt
        {
            get;
            set;
        }
        
        string ErlAfaArt_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// The digit 1 or 2 numbers a slot, and _1 marks the twin. IndAnDat1_1 is therefore slot
        /// 1's twin, and IndAnDat2 is slot 2's plain member. The same pattern applies to IndAnBwG
        /// and BescheidDat.
        /// </summary>
        Nullable<global::System.DateTime> IndAnDat1
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> IndAnDat1_1
        {
            get;
            set;
        }
        
        Nullable<decimal> IndAnBwG1
        {
            get;
            set;
        }
        
        Nullable<decimal> IndAnBwG1_1
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> BescheidDat1
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> BescheidDat1_1
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> IndAnDat2
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> IndAnDat2_1
        {
            get;
            set;
        }
        
        Nullable<decimal> IndAnBwG2
        {
            get;
            set;
        }
        
        Nullable<decimal> IndAnBwG2_1
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> BescheidDat2
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> BescheidDat2_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// Basiswert, BasiswertZugang and BasiswertAbgang are three separate nullable decimals. Any
        /// sum of them is null as soon as one operand is null.
        /// </summary>
        Nullable<decimal> Basiswert
        {
            get;
            set;
        }
        
        Nullable<decimal> Basiswert_1
        {
            get;
            set;
        }
        
        Nullable<decimal> BasiswertZugang
        {
            get;
            set;
        }
        
        Nullable<decimal> BasiswertZugang_1
        {
            get;
            set;
        }
        
        Nullable<decimal> BasiswertAbgang
        {
            get;
            set;
        }
        
        Nullable<decimal> BasiswertAbgang_1
        {
            get;
            set;
        }
        
        Nullable<decimal> WbwWjBeg
        {
            get;
            set;
        }
        
        Nullable<decimal> WbwWjBeg_1
        {
            get;
            set;
        }
        
        Nullable<decimal> WbwWjEnd
        {
            get;
            set;
        }
        
        Nullable<decimal> WbwWjEnd_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// This is a string even though its name ends like the int-typed numbers, so it compares
        /// lexically.
        /// </summary>
        string IndTabNr
        {
            get;
            set;
        }
        
        string IndTabNr_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// This is separate from MdtKalkZins near the top. The two are set independently, and the
        /// interface does not copy one into the other.
        /// </summary>
        Nullable<decimal> KalkZins
        {
            get;
            set;
        }
        
        Nullable<decimal> KalkZins_1
        {
            get;
            set;
        }
        
        Nullable<decimal> KalkZinsBetrag
        {
            get;
            set;
        }
        
        Nullable<decimal> KalkZinsBetrag_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// VersArt is a short code with strings and a short VersLaufzeit following it. VersLaufzeit
        /// is Nullable&lt;short&gt;, so a value above 32767 cannot be stored.
        /// </summary>
        Nullable<short> VersArt
        {
            get;
            set;
        }
        
        Nullable<short> VersArt_1
        {
            get;
            set;
        }
        
        string VersGesellschaft
        {
            get;
            set;
        }
        
        string VersGesellschaft_1
        {
            get;
            set;
        }
        
        string VersBez
        {
            get;
            set;
        }
        
        string VersBez_1
        {
            get;
            set;
        }
        
        Nullable<short> VersLaufzeit
        {
            get;
            set;
        }
        
        Nullable<short> VersLaufzeit_1
        {
            get;
            set;
        }
        
        string VersPolNr
        {
            get;
            set;
        }
        
        string VersPolNr_1
        {
            get;
            set;
        }
        
        Nullable<decimal> AnhalteProz
        {
            get;
            set;
        }
        
        Nullable<decimal> AnhalteProz_1
        {
            get;
            set;
        }
        
        Nullable<decimal> Zeitwert
        {
            get;
            set;
        }
        
        Nullable<decimal> Zeitwert_1
        {
            get;
            set;
        }
        
        Nullable<decimal> VersWert
        {
            get;
            set;
        }
        
        Nullable<decimal> VersWert_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// SAfaBerueck is a one-character flag followed by the SAfaArt code and its two strings,
        /// which use the same layout as AfaArt.
        /// </summary>
        Nullable<char> SAfaBerueck
        {
            get;
            set;
        }
        
        Nullable<char> SAfaBerueck_1
        {
            get;
            set;
        }
        
        Nullable<short> SAfaArt
        {
            get;
            set;
        }
        
        Nullable<short> SAfaArt_1
        {
            get;
            set;
        }
        
        string SAfaArt_Lang
        {
            get;
            set;
        }
        
        string SAfaArt_Lang_1
        {
            get;
            set;
        }
        
        string SAfaArt_Kurz
        {
            get;
            set;
        }
        
        string SAfaArt_Kurz_1
        {
            get;
            set;
        }
        
        Nullable<short> RestBegZeit
        {
            get;
            set;
        }
        
        Nullable<short> RestBegZeit_1
        {
            get;
            set;
        }
        
        string FreieAfaText
        {
            get;
            set;
        }
        
        string FreieAfaText_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// SAfaGes through SAfaWjEnd are all Nullable&lt;decimal&gt; twins. Arithmetic across them
        /// yields null if any operand is null.
        /// </summary>
        Nullable<decimal> SAfaGes
        {
            get;
            set;
        }
        
        Nullable<decimal> SAfaGes_1
        {
            get;
            set;
        }
        
        Nullable<decimal> SAfaGesProz
        {
            get;
            set;
        }
        
        Nullable<decimal> SAfaGesProz_1
        {
            get;
            set;
        }
        
        Nullable<decimal> ErAfaLj
        {
            get;
            set;
        }
        
        Nullable<decimal> ErAfaLj_1
        {
            get;
            set;
        }
        
        Nullable<decimal> ErAfaAhkProzLj
        {
            get;
            set;
        }
        
        Nullable<decimal> ErAfaAhkProzLj_1
        {
            get;
            set;
        }
        
        Nullable<decimal> Nachholung
        {
            get;
            set;
        }
        
        Nullable<decimal> Nachholung_1
        {
            get;
            set;
        }
        
        Nullable<decimal> SAfaAufzuLj
        {
            get;
            set;
        }
        
        Nullable<decimal> SAfaAufzuLj_1
        {
            get;
            set;
        }
        
        Nullable<decimal> SAfaAufgeloeVj
        {
            get;
            set;
        }
        
        Nullable<decimal> SAfaAufgeloeVj_1
        {
            get;
            set;
        }
        
        Nullable<decimal> SAfaAufgeVj
        {
            get;
            set;
        }
        
        Nullable<decimal> SAfaAufgeVj_1
        {
            get;
            set;
        }
        
        Nullable<decimal> SAfaWjEnd
        {
            get;
            set;
        }
        
        Nullable<decimal> SAfaWjEnd_1
        {
            get;
            set;
        }
        
        Nullable<char> FlagAbzugFoerd
        {
            get;
            set;
        }
        
        Nullable<char> FlagAbzugFoerd_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// LEinheitBez is a string, while the four LEinheit amounts after it are decimals rather
        /// than ints, so fractional quantities are representable.
        /// </summary>
        string LEinheitBez
        {
            get;
            set;
        }
        
        string LEinheitBez_1
        {
            get;
            set;
        }
        
        Nullable<decimal> LEinheitNd
        {
            get;
            set;
        }
        
        Nullable<decimal> LEinheitNd_1
        {
            get;
            set;
        }
        
        Nullable<decimal> LEinheitBj
        {
            get;
            set;
        }
        
        Nullable<decimal> LEinheitBj_1
        {
            get;
            set;
        }
        
        Nullable<decimal> LEinheitVerbr
        {
            get;
            set;
        }
        
        Nullable<decimal> LEinheitVerbr_1
        {
            get;
            set;
        }
        
        Nullable<decimal> LEinheitPreis
        {
            get;
            set;
        }
        
        Nullable<decimal> LEinheitPreis_1
        {
            get;
            set;
        }
        
        string AfsBez
        {
            get;
            set;
        }
        
        string AfsBez_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// GesAbMenge and JaAbMenge are int?, while Menge is decimal?. Mixing them promotes the int
        /// implicitly: JaAbMenge 3 times Preis 2.5m gives 7.5m.
        /// </summary>
        Nullable<int> GesAbMenge
        {
            get;
            set;
        }
        
        Nullable<int> GesAbMenge_1
        {
            get;
            set;
        }
        
        Nullable<int> JaAbMenge
        {
            get;
            set;
        }
        
        Nullable<int> JaAbMenge_1
        {
            get;
            set;
        }
        
        Nullable<decimal> ZusGlAfS
        {
            get;
            set;
        }
        
        Nullable<decimal> ZusGlAfS_1
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> InventurDatum
        {
            get;
            set;
        }
        
        Nullable<global::System.DateTime> InventurDatum_1
        {
            get;
            set;
        }
        
        Nullable<decimal> Preis
        {
            get;
            set;
        }
        
        Nullable<decimal> Preis_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// Preis * Menge is null when either factor is null. For example, 2.5m * null gives null,
        /// not 0.
        /// </summary>
        Nullable<decimal> Menge
        {
            get;
            set;
        }
        
        Nullable<decimal> Menge_1
        {
            get;
            set;
        }
        
        string NeuGebraucht
        {
            get;
            set;
        }
        
        string NeuGebraucht_1
        {
            get;
            set;
        }
        
        string SerienNr
        {
            get;
            set;
        }
        
        string SerienNr_1
        {
            get;
            set;
        }
        
        string NutzungsArt
        {
            get;
            set;
        }
        
        string NutzungsArt_1
        {
            get;
            set;
        }
        
        string FlurNr
        {
            get;
            set;
        }
        
        string FlurNr_1
        {
            get;
            set;
        }
        
        string Einheit
        {
            get;
            set;
        }
        
        string Einheit_1
        {
            get;
            set;
        }
        
        string VertragsNr
        {
            get;
            set;
        }
        
        string VertragsNr_1
        {
            get;
            set;
        }
        
        string Standort
        {
            get;
            set;
        }
        
        string Standort_1
        {
            get;
            set;
        }
        
        Nullable<char> BuchungSoPo
        {
            get;
            set;
        }
        
        Nullable<char> BuchungSoPo_1
        {
            get;
            set;
        }
        
        Nullable<decimal> NAfaVj
        {
            get;
            set;
        }
        
        Nullable<decimal> NAfaVj_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// Despite its name, this is a one-character value, unlike the decimal GlAfaBetrag, so the
        /// two cannot be assigned to each other.
        /// </summary>
        Nullable<char> WirkGlAfaBetrag
        {
            get;
            set;
        }
        
        Nullable<char> WirkGlAfaBetrag_1
        {
            get;
            set;
        }
        
        Nullable<short> Basisjahr
        {
            get;
            set;
        }
        
        Nullable<short> Basisjahr_1
        {
            get;
            set;
        }
        
        Nullable<decimal> AbwAhkBetrag
        {
            get;
            set;
        }
        
        Nullable<decimal> AbwAhkBetrag_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// VmstZeileVA, UStObjekt and InventarZweck are Nullable&lt;short&gt; codes with _1 twins.
        /// The interface gives them no range beyond that of short.
        /// </summary>
        Nullable<short> VmstZeileVA
        {
            get;
            set;
        }
        
        Nullable<short> VmstZeileVA_1
        {
            get;
            set;
        }
        
        Nullable<short> UStObjekt
        {
            get;
            set;
        }
        
        Nullable<short> UStObjekt_1
        {
            get;
            set;
        }
        
        Nullable<short> InventarZweck
        {
            get;
            set;
        }
        
        Nullable<short> InventarZweck_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// This is a plain short, separate from Bereich at the top. The interface does not derive
        /// either one from the other.
        /// </summary>
        short Bereich1
        {
            get;
            set;
        }
        
        int InstanzId
        {
            get;
            set;
        }
        
        /// <summary>
        /// These texts belong to KstNr and KtrNr and their _1 twins, declared earlier. Each text is
        /// a separate string that is set independently of its number.
        /// </summary>
        string KstBezL
        {
            get;
            set;
        }
        
        string KstBezK
        {
            get;
            set;
        }
        
        string KtrBezL
        {
            get;
            set;
        }
        
        string KtrBezK
        {
            get;
            set;
        }
        
        string KstBezL_1
        {
            get;
            set;
        }
        
        string KstBezK_1
        {
            get;
            set;
        }
        
        string KtrBezL_1
        {
            get;
            set;
        }
        
        string KtrBezK_1
        {
            get;
            set;
        }
        
        string FilialBez
        {
            get;
            set;
        }
        
        string FilialBez_1
        {
            get;
            set;
        }
        
        /// <summary>
        /// The new modifier hides any same-named base member, so a call through this interface
        /// returns the typed row without a cast.
        /// </summary>
        new IAnlAUSW_InventarstammTemp Clone();
        
        /// <summary>
        /// This is declared next to Clone with the same typed return. The interface itself does not
        /// state how the result differs from Clone.
        /// </summary>
        new IAnlAUSW_InventarstammTemp Copy();
        
        /// <summary>
        /// This overload takes the typed interface, so a call with a statically typed argument
        /// binds here rather than to Equals(object).
        /// </summary>
        new bool Equals(IAnlAUSW_InventarstammTemp obj);
    }
}
