/*
 * An Ordnungsbegriff names a data stock: consultant (Bnr), client (Mnr), business year (Wj as
 * JJJJMMTT, or the range WjVon..WjBis) and the kind of data (Typ, with Nr and Name for single
 * objects). Bnr 0 is the standard data, Mnr 0 the consultant's (Kanzlei) data, otherwise client
 * data; client data types are 300..399 (340 assets, 360 cost accounting, 380 Krw, the rest
 * bookkeeping). Besides the key it carries what the jobs learn about the stock (names, backup
 * state, positions of a package) and a KeyValueList of further properties. The text form written
 * by ToString (and into deltaMappe.txt) is read back by the string constructor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    /// <summary>
    /// Holds the key of one data stock (consultant Bnr, client Mnr, business-year range
    /// WjVon..WjBis with Wj as its begin, type Typ, object number Nr and Name) together with names,
    /// backup state and package positions learned about it. The kind checks classify a stock by
    /// Bnr, Mnr, Wj and Typ, and IsEqual, Contains and AsClusterdOB decide when two keys count as
    /// the same under a CompareMode. GetOBKey writes the ';'-separated key that ToString returns
    /// and the string constructor parses back. GetForDeltaMappe wraps that key with one position's
    /// fields separated by '|', and ReadFromDeltaMappe splits such a line and merges it into a
    /// BestandsdiensteParams collection. Copies go through CopyFrom, which sets every public
    /// read-write property by reflection.
    /// </summary>
    [Serializable]
    public class Ordnungsbegriff
    {
        public const string propId_MdtDir = "_MdtDir";
        public const string propId_MdtIdVw = "_MdtIdVw";
        public const string propId_RecyclerFMDir = "_RecyclerFMDir";

        /// <summary>
        /// First field and field separator of the key text; Parse skips a leading "OB" field, and
        /// ReadFromDeltaMappe finds the key in a line by "OB;".
        /// </summary>
        private const string TextPrefix = "OB";
        private const char Sep = ';';

        /// <summary>Kind of stock, derived from Bnr, Mnr, Wj and Typ.</summary>
        public enum OrdnungsbegriffTyp
        {
            Standard,
            Kanzlei,
            Mandant,
            Bm,
            Unternehmen,
            KanzleimodulMandDaten,
        }

        /// <summary>What two Ordnungsbegriffe must share to count as the same (FindOB, GroupedOBList, AsClusterdOB).</summary>
        public enum CompareMode
        {
            None,
            Mandant,
            BnrMnrWj,
            DbContext,
            FirmAllWjMandOrg,
            Partition,
            Cluster,
            DetailAggregaten,
            TypBMJ,
            TypBMOBJ,
            TypOBJ,
            TypOBJRz,
            WpAggregation,
            ZAggregation,
        }

        /// <summary>How an existing stock is treated on import.</summary>
        public enum OverwriteMode
        {
            Normal,
            DontCare,
            NoForceMode,
            NoOverwrite,
            NoOverwriteWithoutDelete,
            Overwrite,
            UnconditionallyOverwrite,
            ConditionallyOverwrite,
            OverwriteChange,
            OverwriteMandant,
            OverwriteMandantenDaten,
            OverwriteMandatenstammdaten,
            OverwriteBereichsstammDaten,
            OverwriteBwBereich,
            AgSonstigeOverwriteDontDeleteOld,
            OnlyStammdaten,
            SkipStammdaten,
            Ask,
            Compare,
            Datenverwaltung,
            Mdt,
            Renew,
            Restore,
            Unchanged,
        }

        /// <summary>Forms of GetOBName.</summary>
        public enum PresentationMode
        {
            Standard,
            Text,
            Short,
            ShortString,
            NameFirst,
            Komplett,
            Auftrag,
            ForMessage,
            MandantExt,
            Querry,
            RefSysName,
        }

        /// <summary>Marks the constructor for objects given by type, number and name only.</summary>
        public enum EOrdnungsbegriffDefinition
        {
            Unknown,
        }

        /// <summary>
        /// Built once, on the first AsKeyValueList call.
        /// </summary>
        private KeyValueList properties;
        /// <summary>
        /// Created on first access through PositionInfo; CopyFrom does not copy it, so copies start
        /// without positions.
        /// </summary>
        private List<OrdnungsbegriffPosition> positionInfo;
        /// <summary>
        /// Kept by reference, both by SetAdditionalBusinessInfo and by CopyFrom.
        /// </summary>
        private OrdnungsbegriffAddInfo addInfo;

        /// <summary>
        /// Every other constructor chains here, so every instance starts with Overwrite Normal.
        /// </summary>
        public Ordnungsbegriff()
        {
            Overwrite = OverwriteMode.Normal;
        }

        public Ordnungsbegriff(int bnr, int mnr)
            : this()
        {
            Bnr = bnr;
            Mnr = mnr;
        }

        public Ordnungsbegriff(int bnr, int mnr, int wj)
            : this(bnr, mnr)
        {
            // One value for both ends gives a one-year stock, e.g. wj 20230101 yields WjVon =
            // WjBis = Wj = 20230101.
            SetWjBereich(wj, wj);
        }

        public Ordnungsbegriff(int bnr, int mnr, int? wj, int typ)
            : this(bnr, mnr)
        {
            // A null wj gives the range 0..0, i.e. no business year.
            SetWjBereich(wj, wj);
            Typ = typ;
        }

        public Ordnungsbegriff(int bnr, int mnr, int? wjVon, int? wjBis)
            : this(bnr, mnr)
        {
            // A null wjBis takes wjVon, so (20230101, null) is the single year 20230101.
            SetWjBereich(wjVon, wjBis);
        }

        public Ordnungsbegriff(int bnr, int mnr, int? wjVon, int? wjBis, int typ)
            : this(bnr, mnr, wjVon, wjBis)
        {
            Typ = typ;
        }

        public Ordnungsbegriff(int bnr, int mnr, int? wjVon, int? wjBis, OrdnungsbegriffTyp kind)
            : this(bnr, mnr, wjVon, wjBis)
        {
        }

        public Ordnungsbegriff(int bnr, int mnr, int? wjVon, int? wjBis, int typ, string name)
            : this(bnr, mnr, wjVon, wjBis, typ)
        {
            Name = name;
        }

        public Ordnungsbegriff(int bnr, int mnr, int? wj, int typ, long? nr, string name)
            : this(bnr, mnr, wj, wj, typ, name)
        {
            // A null nr leaves Nr at 0, which GetOBKey writes as an empty field.
            Nr = nr ?? 0;
        }

        /// <summary>
        /// The casts select the nullable overload; uncast, the same arguments would name this
        /// constructor itself.
        /// </summary>
        public Ordnungsbegriff(int bnr, int mnr, int wj, int typ, int nr, string name)
            : this(bnr, mnr, (int?)wj, typ, (long?)nr, name)
        {
        }

        public Ordnungsbegriff(int bnr, int mnr, int? wjVon, int? wjBis, int typ, long? nr, string name)
            : this(bnr, mnr, wjVon, wjBis, typ, name)
        {
            Nr = nr ?? 0;
        }

        public Ordnungsbegriff(EOrdnungsbegriffDefinition definition, int bnr, int? mnr, int typ, long? nr, string name)
            : this(bnr, mnr ?? 0, 0, 0, typ, name)
        {
            Nr = nr ?? 0;
        }

        /// <summary>Copy of the key and the descriptive data (not the positions).</summary>
        public Ordnungsbegriff(Ordnungsbegriff ob)
            : this()
        {
            // A null source leaves a blank key with Overwrite Normal.
            if (ob == null)
                return;
            CopyFrom(ob);
        }

        public Ordnungsbegriff(Context context)
            : this(context.Consult, context.Client, context.WjBegin, context.WjEnd == 0 ? context.WjBegin : context.WjEnd)
        {
            MdtId = context.MdtId;
            DatabaseInfo = context.DatabaseInfo;
        }

        /// <summary>Reads the text form written by ToString.</summary>
        public Ordnungsbegriff(string text)
            : this()
        {
            // Null or empty text leaves the blank key.
            Parse(text);
        }

        /// <summary>An Ordnungsbegriff from an archive's internal name and free text, written by the given data server.</summary>
        public Ordnungsbegriff(string internalName, string freeText, string dataServer)
            : this(internalName, freeText)
        {
        }

        /// <summary>An Ordnungsbegriff from an archive's internal name, with the archive's free text.</summary>
        public Ordnungsbegriff(string internalName, string freeText)
            : this(internalName)
        {
            // The internal name was already parsed as a key (only its part before the first '|');
            // empty free text leaves AdditionalBusinessInfo null.
            if (!string.IsNullOrEmpty(freeText))
                AdditionalBusinessInfo = freeText;
        }

        public int Bnr { get; set; }
        public int Mnr { get; set; }
        /// <summary>
        /// The kind checks and AsContext read Wj, while the keys and comparisons read WjVon and
        /// WjBis. Assigning Wj directly leaves the range unchanged, which SetWjBereich avoids.
        /// </summary>
        public int Wj { get; set; }
        public int WjVon { get; set; }
        public int WjBis { get; set; }
        public int? CutWjVonBis { get; set; }
        public int Typ { get; set; }
        public long Nr { get; set; }
        public string Name { get; set; }
        public int MdtId { get; set; }
        public Guid OBId { get; set; }
        public int WjId { get; set; }
        public DatabaseInfo DatabaseInfo { get; set; }
        public OverwriteMode Overwrite { get; set; }

        public string Datapath
        {
            get { return DatabaseInfo == null ? null : DatabaseInfo.Datapath; }
            // Setting any value, null included, creates a DatabaseInfo when there is none.
            set
            {
                if (DatabaseInfo == null)
                    DatabaseInfo = new DatabaseInfo();
                DatabaseInfo.Datapath = value;
            }
        }

        /// <summary>Calendar year of the business year (0 without one).</summary>
        public int Year
        {
            // Integer division of the JJJJMMTT form, e.g. 20230701 gives 2023.
            get { return Wj / 10000; }
        }

        /// <summary>Application prefix of the object names of this type.</summary>
        public string Anwendung
        {
            get
            {
                // The order matters: Typ 340 would also pass IsFinanzbuchfuehrung, so the KRW
                // check comes before it. 340 gives "KRW", 341..349 "FIBU", 360 "ANL", 380 "KOST",
                // and any other type its number, e.g. "300".
                if (IsAnlagenbuchfuehrung()) return "ANL";
                if (IsKostenrechnung()) return "KOST";
                if (Typ == 340) return "KRW";
                if (IsFinanzbuchfuehrung()) return "FIBU";
                return Typ.ToString(CultureInfo.InvariantCulture);
            }
        }

        public string ObjektName { get; set; }
        public Guid ObjektId { get; set; }
        public int ObjektNr { get; set; }
        public int? OnlyInformal { get; set; }
        public int Stapelidentifikator { get; set; }
        public short Stapelkategorie { get; set; }
        public int? ZmsdNr { get; set; }
        public Guid SddId { get; set; }
        public string Mandantenname { get; set; }
        public string Unternehmensbezeichnung { get; set; }
        public string UnternehmensnameKurz { get; set; }
        public string Bezeichnung { get; set; }
        public string Basiswaehrung { get; set; }
        public string NationalesRecht { get; set; }
        public string DbVersionAnlag { get; set; }
        public int IsEOMandant { get; set; }
        public int AnlagBereich { get; set; }
        public int AnzahlBereiche { get; set; }
        public int BereichsId { get; set; }
        public int? BerechnungsvorschriftId { get; set; }
        public int LaengePersKtoNr { get; set; }
        public int LaengeSachKtoNr { get; set; }
        public int Rechnungslegungszweck { get; set; }
        public int RechnungslegungszweckFestgelegt { get; set; }
        public int RLZDefault { get; set; }
        public int Skr { get; set; }
        public int KostFirmenNr { get; set; }
        public int NutzungKtoFktKanz { get; set; }
        public int RZKonsoTeilnehmer { get; set; }
        public DateTime? LetzteAenderung { get; set; }
        public DateTime? LetzteSicherung { get; set; }
        public DateTime? AnlagLetzteAenderung { get; set; }
        public bool IsZugeordnet { get; set; }
        public string ZugeordneteDaten { get; set; }
        public bool IsDatenInRzClassic { get; set; }
        public string AdditionalBusinessInfo { get; set; }

        public string BackupName { get; set; }
        public string BackupNameShort { get; set; }
        public string BackupPath { get; set; }
        public string BackupDescription { get; set; }
        public bool BackupIsCorrupt { get; set; }
        public bool BackupIsDecrypted { get; set; }
        public bool BackupIsEncrypted { get; set; }
        public bool BackupIsTrafoLight { get; set; }
        public bool BackupIsWrongVersion { get; set; }

        /// <summary>Full path of the backup file.</summary>
        public string BackupPathName
        {
            // Without a path the bare name is returned, possibly null; with a path a null name is
            // combined as an empty string.
            get { return string.IsNullOrEmpty(BackupPath) ? BackupName : System.IO.Path.Combine(BackupPath, BackupName ?? string.Empty); }
        }

        /// <summary>The positions (data files) of this stock in a package.</summary>
        public List<OrdnungsbegriffPosition> PositionInfo
        {
            // Never returns null; has no setter, so the reflection in CopyFrom skips it.
            get { return positionInfo ?? (positionInfo = new List<OrdnungsbegriffPosition>()); }
        }

        #region kinds

        /// <summary>
        /// Bnr 0 alone decides, whatever Mnr is.
        /// </summary>
        public bool IsStandard() { return Bnr == 0; }
        public bool IsKanzlei() { return Bnr != 0 && Mnr == 0; }
        public bool IsMandant() { return Bnr != 0 && Mnr != 0; }
        /// <summary>
        /// Reads Wj, not WjVon, so an instance whose Wj was assigned directly is judged by that
        /// value.
        /// </summary>
        public bool IsMandantBmj() { return IsMandant() && Wj != 0; }
        public bool IsMandantenstammdaten() { return IsMandant() && Wj == 0; }
        public bool IsMandantendatenTyp() { return Typ >= 300 && Typ < 400; }
        public bool IsMandantendatenAnwTyp() { return Typ == 340 || Typ == 360 || Typ == 380; }
        public bool IsAnlagenbuchfuehrung() { return Typ == 360; }
        public bool IsKostenrechnung() { return Typ == 380; }
        /// <summary>
        /// Covers 340..349, including 340 and 347.
        /// </summary>
        public bool IsFinanzbuchfuehrung() { return Typ >= 340 && Typ < 350; }
        public bool IsFinanzbuchfuehrungStapel() { return Typ == 347; }
        /// <summary>
        /// Any nonzero type outside 300..399, e.g. 100 or 200.
        /// </summary>
        public bool IsZugeordneteDatenTyp() { return Typ != 0 && !IsMandantendatenTyp(); }
        public bool IsProgrammtabellen() { return Typ == 200; }
        public bool IsSKR() { return Typ == 100; }
        public bool IsKontenfunktionenBpdUSchl() { return Typ == 5 || Typ == 9 || Typ == 15 || Typ == 26; }
        public bool HasWjEntry() { return WjVon != 0 || WjBis != 0; }
        /// <summary>
        /// A WjBis of 0 means no end and passes; 20230101..20220101 fails.
        /// </summary>
        public bool IsValid() { return Bnr >= 0 && Mnr >= 0 && (WjBis == 0 || WjVon <= WjBis); }

        public static bool IsMandant(Ordnungsbegriff ob) { return ob != null && ob.IsMandant(); }
        public static bool IsMandantenstammdaten(Ordnungsbegriff ob) { return ob != null && ob.IsMandantenstammdaten(); }
        public static bool IsAnlagenbuchfuehrung(Ordnungsbegriff ob) { return ob != null && ob.IsAnlagenbuchfuehrung(); }
        public static bool IsKostenrechnung(Ordnungsbegriff ob) { return ob != null && ob.IsKostenrechnung(); }

        public static bool IsFinanzbuchfuehrung(Ordnungsbegriff ob) { return ob != null && ob.IsFinanzbuchfuehrung(); }
        /// <summary>
        /// These typ-only overloads check a temporary instance, so the type ranges are defined only
        /// in the instance methods.
        /// </summary>
        public static bool IsAnlagenbuchfuehrung(int typ) { return new Ordnungsbegriff { Typ = typ }.IsAnlagenbuchfuehrung(); }
        public static bool IsKostenrechnung(int typ) { return new Ordnungsbegriff { Typ = typ }.IsKostenrechnung(); }
        /// <summary>
        /// Only 300 counts here.
        /// </summary>
        public static bool IsMandantenstammdaten(int typ) { return typ == 300; }
        public static bool IsFinanzbuchfuehrung(int typ) { return new Ordnungsbegriff { Typ = typ }.IsFinanzbuchfuehrung(); }

        public static bool IsKanzleiOrStandard(Ordnungsbegriff ob)
        {
            return ob != null && (ob.IsKanzlei() || ob.IsStandard());
        }

        public OrdnungsbegriffTyp GetOrdnungsbegriffTyp()
        {
            if (IsStandard())
                return OrdnungsbegriffTyp.Standard;
            if (IsKanzlei())
                return IsMandantendatenTyp() ? OrdnungsbegriffTyp.KanzleimodulMandDaten : OrdnungsbegriffTyp.Kanzlei;
            // Bnr 5, Mnr 7, Typ 0, Wj 20230101 gives Bm; the same with Typ 360, or with Wj 0,
            // gives Mandant.
            return Typ == 0 && Wj != 0 ? OrdnungsbegriffTyp.Bm : OrdnungsbegriffTyp.Mandant;
        }

        #endregion

        #region business year

        /// <summary>Sets the business year range; Wj is its begin.</summary>
        public void SetWjBereich(int? wjVon, int? wjBis)
        {
            // Null begin becomes 0; null end takes the begin. (null, 20240101) gives WjVon 0,
            // WjBis 20240101 and Wj 0.
            WjVon = wjVon ?? 0;
            WjBis = wjBis ?? WjVon;
            Wj = WjVon;
        }

        /// <summary>"JJJJ" for one year, "JJJJ-JJJJ" for a range, empty without one.</summary>
        public string GetWjVonBis()
        {
            return GetWjVonBis(WjVon, WjBis, false);
        }

        /// <summary>
        /// Years only, unless withDays: (20220701, 20230630) gives "2022-2023", or
        /// "20220701-20230630" with days. (20230101, 20231231) gives "2023" because both ends name
        /// the same year. An end of 0 gives the begin alone, and both 0 give "".
        /// </summary>
        public static string GetWjVonBis(int wjBeg, int wjEnd, bool withDays)
        {
            if (wjBeg == 0 && wjEnd == 0)
                return string.Empty;
            string from = withDays ? wjBeg.ToString(CultureInfo.InvariantCulture) : (wjBeg / 10000).ToString(CultureInfo.InvariantCulture);
            string to = withDays ? wjEnd.ToString(CultureInfo.InvariantCulture) : (wjEnd / 10000).ToString(CultureInfo.InvariantCulture);
            return wjEnd == 0 || from == to ? from : from + "-" + to;
        }

        #endregion

        #region names and keys

        public string GetOBName(PresentationMode mode)
        {
            return GetOBName(null, mode);
        }

        public string GetOBName(IMetaDataService metaDataService)
        {
            return GetOBName(metaDataService, PresentationMode.Standard);
        }

        public string GetOBName(IMetaDataService metaDataService, PresentationMode mode)
        {
            // "Standard", "Kanzlei 5", or "5/7" for a client ("5-7" in Text mode).
            string who = IsStandard() ? "Standard" : (IsKanzlei() ? "Kanzlei " + Bnr : Bnr + (mode == PresentationMode.Text ? "-" : "/") + Mnr);
            // Prefers the client name over the short company name.
            string name = !string.IsNullOrEmpty(Mandantenname) ? Mandantenname : UnternehmensnameKurz;
            string wj = GetWjVonBis();
            // Typ 0 adds no type part.
            string typ = Typ == 0 ? string.Empty : GetTypName(metaDataService, Typ, mode);
            switch (mode)
            {
                case PresentationMode.Short:
                case PresentationMode.ShortString:
                    // Join drops empty parts, so a stock without a year yields "5/7" without a
                    // trailing space.
                    return Join(" ", who, wj);
                case PresentationMode.NameFirst:
                case PresentationMode.MandantExt:
                case PresentationMode.RefSysName:
                    return Join(" ", name, who, wj);
                default:
                    // Bnr 5, Mnr 7, 20230101..20231231, Typ 360, no Name, in Standard mode give
                    // "5/7 2023 Typ 360". The client name is added only in Komplett and
                    // ForMessage.
                    return Join(" ", who, wj, typ, Name, mode == PresentationMode.Komplett || mode == PresentationMode.ForMessage ? name : null);
            }
        }

        /// <summary>Name of a data type: through the metadata when there, else "Typ n".</summary>
        public static string GetTypName(IMetaDataService metaDataService, int typ, PresentationMode mode)
        {
            // Always "Typ " and the invariant number, e.g. "Typ 360".
            return "Typ " + typ.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>The number behind the letter of a name like "S012" (file number 12).</summary>
        public static bool GetDateiNr(string name, ref long nr)
        {
            // The first character is skipped whatever it is. "S012" sets nr to 12, while "S" and
            // "SX1" return false and leave nr unchanged.
            if (string.IsNullOrEmpty(name) || name.Length < 2)
                return false;
            long n;
            if (!long.TryParse(name.Substring(1), NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                return false;
            nr = n;
            return true;
        }

        /// <summary>Key of the stock: consultant, client, year range, type, number and name.</summary>
        public string GetOBKey()
        {
            // Bnr 5, Mnr 7, 20230101..20231231, Typ 360, Nr 0, no Name give
            // "OB;5;7;20230101;20231231;360;;". Nr 0 and a null Name are written as empty fields,
            // which Parse reads back as 0 and null. Names with ';' or '|' do not survive the round
            // trip.
            return string.Join(Sep.ToString(), new string[] { TextPrefix, I(Bnr), I(Mnr), I(WjVon), I(WjBis), I(Typ), Nr != 0 ? Nr.ToString(CultureInfo.InvariantCulture) : string.Empty, Name ?? string.Empty });
        }

        /// <summary>Key under which data fetched from the data centre is stamped (client, year range, type).</summary>
        public string GetOBKeyForDatenHolen()
        {
            // Leaves out Nr and Name, so all objects of one client, year range and type share this
            // key.
            return string.Join(Sep.ToString(), new string[] { TextPrefix, I(Bnr), I(Mnr), I(WjVon), I(WjBis), I(Typ) });
        }

        /// <summary>Internal name of one position in a package: its file name in the package (which a backup
        /// checks the position by), the key and the position's data.</summary>
        public string GetForDeltaMappe(OrdnungsbegriffPosition position)
        {
            // Without a position the line is the plain key, which ReadFromDeltaMappe reads without
            // adding a position.
            if (position == null)
                return GetOBKey();
            // Layout
            // RelativeFilename|key|Header|AdditionalInfo|CompleteFilename|RealOrdnungsbegriff,
            // which ReadFromDeltaMappe splits at the "|OB;" after the file name.
            return position.RelativeFilename + "|" + GetOBKey() + "|" + position.Header + "|" + position.AdditionalInfo + "|" + position.CompleteFilename + "|" + position.RealOrdnungsbegriff;
        }

        public void AddPositionInfo(string header, string additionalInfo, string completeFilename, string relativeFilename, string realOrdnungsbegriff)
        {
            PositionInfo.Add(new OrdnungsbegriffPosition
            {
                Header = header,
                AdditionalInfo = additionalInfo,
                CompleteFilename = completeFilename,
                RelativeFilename = relativeFilename,
                RealOrdnungsbegriff = realOrdnungsbegriff,
            });
        }

        /// <summary>
        /// Takes one line of a package's content list (GetForDeltaMappe): when its Ordnungsbegriff is
        /// wanted (no list given or found in obListOrg), it is added to bdParams.Ordnungsbegriffe (or
        /// its position to the one already there) and copied into targetOb; true then.
        /// </summary>
        public static bool ReadFromDeltaMappe(string internalName, BestandsdiensteParams bdParams, Ordnungsbegriff targetOb, OrdnungsbegriffCollection obListOrg)
        {
            // a position's line starts with its file name, then the key
            int key = string.IsNullOrEmpty(internalName) ? -1 : internalName.StartsWith(TextPrefix + Sep, StringComparison.Ordinal) ? 0 : internalName.IndexOf("|" + TextPrefix + Sep, StringComparison.Ordinal) + 1;
            // Empty names give -1. A line without "|OB;" gives IndexOf -1 plus 1, i.e. 0 without
            // the prefix, and is rejected here.
            if (key < 0 || (key == 0 && !internalName.StartsWith(TextPrefix + Sep, StringComparison.Ordinal)))
                return false;
            // For "S012|OB;5;7;20230101;20231231;360;;|H|A|C:\x\S012|R", key is 5 and parts are
            // the key, H, A, C:\x\S012 and R.
            string[] parts = internalName.Substring(key).Split('|');
            Ordnungsbegriff ob = new Ordnungsbegriff(parts[0]);
            // An empty or null list accepts every line; otherwise a listed stock must contain the
            // read key, or be contained by it.
            if (obListOrg != null && obListOrg.Count > 0 && obListOrg.FindOB(ob, CompareMode.Partition) == null)
                return false;
            // Lines holding only the key, or fewer than five fields, add no position; the part
            // before the key (here "S012") becomes RelativeFilename.
            if (key > 0 && parts.Length >= 5)
                ob.AddPositionInfo(parts[1], parts[2], parts[3], internalName.Substring(0, key - 1), parts.Length > 4 ? parts[4] : null);
            if (bdParams != null)
            {
                if (bdParams.Ordnungsbegriffe == null)
                    bdParams.Ordnungsbegriffe = new OrdnungsbegriffCollection();
                // CompareMode.None falls to the full comparison (client, range, type, Nr, Name
                // ignoring case), so the lines of several positions of one stock collect on a
                // single entry.
                Ordnungsbegriff known = bdParams.Ordnungsbegriffe.FindOB(ob, CompareMode.None);
                if (known == null)
                    bdParams.Ordnungsbegriffe.Add(ob);
                else
                    known.PositionInfo.AddRange(ob.PositionInfo);
            }
            if (targetOb != null)
                targetOb.CopyFrom(ob);
            return true;
        }

        #endregion

        #region additional data

        /// <summary>The further properties of this stock, looked up by name.</summary>
        public KeyValueList AsKeyValueList()
        {
            if (properties == null)
            {
                // Filled once from the values at that moment; later changes to Bnr, Mnr, Wj, MdtId
                // or Typ do not reach it. Its keys are those read by KeyValueList.AsContextBmj.
                properties = new KeyValueList();
                properties.Add("BerNr", Bnr);
                properties.Add("MandNr", Mnr);
                properties.Add("WjBeg", Wj);
                properties.Add("MdtId", MdtId);
                properties.Add("VerwaltTyp", Typ);
            }
            return properties;
        }

        public Context AsContext(DatabaseInfo dbInfo)
        {
            Context c = AsContext();
            // A null dbInfo keeps the stock's own DatabaseInfo.
            c.DatabaseInfo = dbInfo ?? DatabaseInfo;
            return c;
        }

        public Context AsContext()
        {
            // Wj is the begin and WjBis the end of the context.
            return new Context(DatabaseInfo, MdtId, Bnr, Mnr, Wj) { WjEnd = WjBis };
        }

        public void SetAdditionalBusinessInfo(OrdnungsbegriffAddInfo info)
        {
            // Stored even when null. Only nonempty names overwrite the present ones, and a null
            // info leaves the names and AdditionalBusinessInfo unchanged.
            addInfo = info;
            if (info != null)
            {
                if (!string.IsNullOrEmpty(info.Mandantenname)) Mandantenname = info.Mandantenname;
                if (!string.IsNullOrEmpty(info.Unternehmensbezeichnung)) Unternehmensbezeichnung = info.Unternehmensbezeichnung;
                if (!string.IsNullOrEmpty(info.UnternehmensnameKurz)) UnternehmensnameKurz = info.UnternehmensnameKurz;
                AdditionalBusinessInfo = info.ToString();
            }
        }

        public OrdnungsbegriffAddInfo GetAdditionalBusinessInfo()
        {
            return addInfo;
        }

        /// <summary>The free text of the stock, without line breaks and the '|' separator.</summary>
        public string GetVerifiedAdditionalBusinessInfo()
        {
            string s = AdditionalBusinessInfo ?? string.Empty;
            // '|' separates the fields of a package line, so "a|b\r\nc" becomes "a b  c".
            return s.Replace("\r", " ").Replace("\n", " ").Replace("|", " ");
        }

        /// <summary>The entry written into the lock table for this stock.</summary>
        public string GetAddLockEntry()
        {
            // Same text as GetOBKey, so stocks with equal keys share one lock entry.
            return GetOBKey();
        }

        #endregion

        #region compare

        /// <summary>True when ob lies within this stock (same client; years inside the range; same type unless this has none).</summary>
        public bool Contains(Ordnungsbegriff ob)
        {
            // A consultant-level stock (Mnr 0) accepts any client of the same Bnr.
            if (ob == null || ob.Bnr != Bnr || (Mnr != 0 && ob.Mnr != Mnr))
                return false;
            // Only checked when both sides have a year. With 20220101..20231231, a Wj of 20230101
            // passes and 20240101 fails.
            if (HasWjEntry() && ob.Wj != 0 && (ob.Wj < WjVon || ob.Wj > WjBis))
                return false;
            // Typ 0 on this side accepts any type.
            return Typ == 0 || ob.Typ == Typ;
        }

        /// <summary>True when both agree in what mode compares.</summary>
        public bool IsEqual(Ordnungsbegriff ob, CompareMode mode)
        {
            if (ob == null)
                return false;
            switch (mode)
            {
                case CompareMode.Mandant:
                case CompareMode.FirmAllWjMandOrg:
                    return ob.Bnr == Bnr && ob.Mnr == Mnr;
                case CompareMode.BnrMnrWj:
                case CompareMode.TypBMJ:
                    return ob.Bnr == Bnr && ob.Mnr == Mnr && ob.Wj == Wj;
                case CompareMode.DbContext:
                    return ob.MdtId == MdtId && string.Equals(ob.Datapath, Datapath, StringComparison.OrdinalIgnoreCase);
                case CompareMode.Partition:
                    // Symmetric: either stock may be the wider one.
                    return Contains(ob) || ob.Contains(this);
                case CompareMode.TypBMOBJ:
                case CompareMode.TypOBJ:
                case CompareMode.TypOBJRz:
                    return ob.Bnr == Bnr && ob.Mnr == Mnr && ob.Typ == Typ && ob.Nr == Nr;
                default:
                    // Every mode not listed above, None and Cluster included, compares the full
                    // key; a null Name equals an empty one.
                    return ob.Bnr == Bnr && ob.Mnr == Mnr && ob.WjVon == WjVon && ob.WjBis == WjBis && ob.Typ == Typ && ob.Nr == Nr
                        && string.Equals(ob.Name ?? string.Empty, Name ?? string.Empty, StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>The Ordnungsbegriff that stands for this one's group under mode.</summary>
        public Ordnungsbegriff AsClusterdOB(CompareMode mode)
        {
            // Starts from a copy without positions and blanks what the mode ignores. Under
            // Mandant, 5/7 20230101 Typ 360 becomes 5/7 with no year and Typ 0. Modes not listed
            // return the plain copy.
            Ordnungsbegriff ob = new Ordnungsbegriff(this);
            switch (mode)
            {
                case CompareMode.Mandant:
                case CompareMode.FirmAllWjMandOrg:
                    ob.SetWjBereich(0, 0);
                    ob.Typ = 0;
                    ob.Nr = 0;
                    ob.Name = null;
                    break;
                case CompareMode.BnrMnrWj:
                case CompareMode.TypBMJ:
                    ob.Typ = 0;
                    ob.Nr = 0;
                    ob.Name = null;
                    break;
                case CompareMode.TypBMOBJ:
                case CompareMode.TypOBJ:
                case CompareMode.TypOBJRz:
                    ob.Name = null;
                    break;
            }
            return ob;
        }

        #endregion

        public override string ToString()
        {
            return GetOBKey();
        }

        private void CopyFrom(Ordnungsbegriff ob)
        {
            foreach (System.Reflection.PropertyInfo pi in typeof(Ordnungsbegriff).GetProperties())
            {
                // Get-only properties such as PositionInfo, Year, Anwendung and BackupPathName are
                // skipped.
                if (pi.CanRead && pi.CanWrite && pi.GetIndexParameters().Length == 0)
                    pi.SetValue(this, pi.GetValue(ob, null), null);
            }
            // Ends as the source's Wj whatever order reflection set the properties in.
            Wj = ob.Wj;
            if (ob.properties != null)
            {
                properties = new KeyValueList();
                // A new list holding the same KeyValue objects, so changing an entry's value shows
                // in both stocks.
                properties.Add(ob.properties);
            }
            addInfo = ob.addInfo;
        }

        private void Parse(string text)
        {
            if (string.IsNullOrEmpty(text))
                return;
            // Only the text before the first '|' is read, and a leading "OB" field is optional:
            // "OB;5;7;20230101;20231231;360;;" and "5;7;20230101;20231231;360;;" give the same
            // key.
            string[] f = text.Split('|')[0].Split(Sep);
            int i = f.Length > 0 && f[0] == TextPrefix ? 1 : 0;
            Bnr = ToInt(f, i++);
            Mnr = ToInt(f, i++);
            int von = ToInt(f, i++);
            int bis = ToInt(f, i++);
            // A written end of 0 stays 0 here, since it arrives as an int, not as null.
            SetWjBereich(von, bis);
            Typ = ToInt(f, i++);
            long nr;
            // An empty or non-numeric Nr field leaves Nr at 0.
            if (f.Length > i && long.TryParse(f[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out nr))
                Nr = nr;
            // Advanced either way, so Name is always the field after Nr.
            i++;
            // An empty Name field leaves Name null, matching GetOBKey's empty field for a null
            // Name.
            if (f.Length > i && f[i].Length > 0)
                Name = f[i];
        }

        private static int ToInt(string[] f, int i)
        {
            int v;
            // Missing or non-numeric fields read as 0.
            return f.Length > i && int.TryParse(f[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : 0;
        }

        private static string I(int v)
        {
            // Invariant culture keeps the keys the same in every locale.
            return v.ToString(CultureInfo.InvariantCulture);
        }

        private static string Join(string sep, params string[] parts)
        {
            List<string> l = new List<string>();
            foreach (string p in parts)
            {
                // Drops null and empty parts, so no doubled separators appear.
                if (!string.IsNullOrEmpty(p))
                    l.Add(p);
            }
            return string.Join(sep, l.ToArray());
        }
    }
}
