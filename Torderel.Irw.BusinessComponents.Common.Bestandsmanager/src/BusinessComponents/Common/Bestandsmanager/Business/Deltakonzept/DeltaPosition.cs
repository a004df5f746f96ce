/*
 * Handles one position of a delta transfer order. The position's header is kept as a key/value
 * list. Object data is read from that header, or taken from the parent delta order when a key is
 * missing. Create fills the position in one of three ways: from a stored export entry, from a raw
 * header string with an optional packed stream, or by registering a new transfer bookkeeping
 * record in the owning collection. ExistChanges narrows the transaction-number range using the
 * last recorded transfer, then asks the delta administration for changes. Complete runs the
 * position once through the parent collection and, on export, stamps header values and send flags;
 * WriteExportInfo emits the entry that Create later reads back.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;

using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;

using BM_Metadata = Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using BM_Blockung = Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata.Blockung;
using BM_Auftrag = Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using BM_Interface = Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;

using SF_Constants = Torderel.Irw.SystemComponents.Data.Interface.DataAccessConstants;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept
{
    #region DeltamanagerConstants
    /// <summary>
    /// Header key codes, yes/no codes and flag sets used by the delta position. The key strings are
    /// the literal keys stored in and looked up from the header key/value list.
    /// </summary>
    internal static class DeltamanagerConstants
    {
        #region Header
        public static class Header
        {
            public const string DbId = "DB";
            public const string Codepage = "CP";
            public const string Format = "FV";
            public const string Kommentar = "ZC";
            public const string User = "USR";
            public const string SendeNrBm = "SNR";
            public const string KomplettbestueckungOB = "OBN";
            public const string Repair = "REP";
            public const string ObjektName = "ONM";
            public const string ObjektId = "OID";
            public const string ObjektNr = "ONR";
            public const string ObjektAktion = "AKT";
            public const string Aktualitaet = "DAT";
            public const string Datenkategorie = "KAT";
            public const string DeltaId_10C = "DID";
            public const string DeltaNr_10C = "DNR";
            public const string Anwendungsname = "PN";
            public const string Anwendungsversion = "PV";
            public const string Uebernahmedatum = "UED";
            public const string Jahr0Umstellung = "DJ0";
            public const string Satzart = "SA";
            public const string Datenversion = "DV";
            public const string Virenpruefung = "VP";
            public const string Komprimierer = "KM";
            public const string Komprimierungsdictionary = "KMD";
            public const string Blockung = "BL";
            public const string BlockCount = "ABL";
            public const string RowCount = "ASA";
            public const string MaxRowLength = "LM";
            public const string MaxRowLengthCompressed = "LMK";
            public const string HeaderLength = "LH";
            public const string Uebernahme = "UEB";

            /// <summary>
            /// Converts selected header values to Guid or int in place, so the typed getters can
            /// unbox them with a direct cast. The Header setter calls it only after copying
            /// fallback keys, so copied values are converted as well.
            /// </summary>
            public static void CorrectType(BM_Interface.KeyValueList keyList, BM_Interface.IBestandsdiensteCustomFormatter formatProvider)
            {
                keyList.ConvertTo(DbId, typeof(Guid), formatProvider);
                keyList.ConvertTo(SendeNrBm, typeof(int), formatProvider);
                keyList.ConvertTo(ObjektId, typeof(Guid), formatProvider);
                keyList.ConvertTo(ObjektNr, typeof(int), formatProvider);
                keyList.ConvertTo(Datenkategorie, typeof(int), formatProvider);
                keyList.ConvertTo(Satzart, typeof(int), formatProvider);
                keyList.ConvertTo(Datenversion, typeof(int), formatProvider);
                keyList.ConvertTo(Blockung, typeof(int), formatProvider);
                keyList.ConvertTo(BlockCount, typeof(int), formatProvider);
                keyList.ConvertTo(RowCount, typeof(int), formatProvider);
                keyList.ConvertTo(MaxRowLength, typeof(int), formatProvider);
                keyList.ConvertTo(MaxRowLengthCompressed, typeof(int), formatProvider);
                keyList.ConvertTo(HeaderLength, typeof(int), formatProvider);
            }
        }
        #endregion
        #region DefValues
        public static class DefValues
        {
            /// <summary>
            /// Stored as the compressor whenever an empty or null compressor is assigned. The
            /// dictionary setter compares against it before accepting a dictionary name.
            /// </summary>
            public const string NoKomprimierer = "00";
            /// <summary>
            /// Yes and Yes2 both count as yes in the Is... properties, so a header value of either
            /// J or M makes IsKomplettbestueckungOB true. AddAdditionalInfo, however, matches only
            /// Yes.
            /// </summary>
            public const string Yes = "J";
            public const string Yes2 = "M";
            public const string YesUebB = "B";
            public const string YesRepair = "A";
            public const string No = "N";
        }
        #endregion
        #region RzIrwAddInfo
        [FlagsAttribute()]
        public enum RzIrwAddInfo : int
        {
            None = 0,
            RzMandantenUebertrag = 1
        }
        #endregion
        #region SendeInfo
        /// <summary>
        /// Each member is a distinct power of two, so several can be combined with a bitwise OR.
        /// Complete builds such a combination from the header for the bookkeeping record's
        /// AdditionalInfo.
        /// </summary>
        [FlagsAttribute()]
        public enum SendeInfo : int
        {
            None = 0,
            KomplettbestueckungOB = 1,
            LoeschenOB = 2,
            KomplettbestueckungSA = 4,
            LoeschenSA = 8,
            ErstbestueckungObjekt = 16,
            LoeschenObjekt = 32,
            Unbewusst = 64,
            Repair = 128,
            DatenHolen = 256
        }
        #endregion
    }
    #endregion

    #region DeltaPosition
    /// <summary>
    /// Most of the position's state lives in the header key list. The Parent... properties cast the
    /// inherited parent order and collection to their delta types with as, so they yield null when
    /// the parent is of another type.
    /// </summary>
    internal class DeltaPosition : BM_Auftrag.Position, 
                                          BM_Interface.IDeltaPosition,
                                          BM_Interface.IPosition
    {
        //*
        //* Felder
        //*

        // Properties der Header Einträge von PcBest/30a
        private KeyValueList keyList = new KeyValueList();
        /// <summary>
        /// Transfer bookkeeping record for this position. Create allocates and registers it only
        /// when the order's action asks for it, and Complete later writes the combined send flags
        /// into it.
        /// </summary>
        private IDeltaVerwaltPC deltaVerwaltPC;
        // Ergänzende Properties zu diesem Satz
        private System.Nullable<BM_Blockung> blockung = null;
        // Methoden
        private bool executed = false;
        /// <summary>
        /// Zero means not set on this position, and the property getters then fall back to the
        /// parent delta order's range. ExistChanges and Create overwrite these fields to narrow or
        /// widen the range.
        /// </summary>
        private int minTransactionNumber = 0;
        private int maxTransactionNumber = 0;
        private BM_Metadata.PositionCheckStatus checkStatus = BM_Metadata.PositionCheckStatus.None;
        private bool disposed = false;

        //*
        //* Properties
        //*

        #region public ParentDeltaAuftragCollection
        public DeltaAuftragCollection ParentDeltaAuftragCollection
        {
            // Uses an as-cast, so a parent collection of another type gives null. DeltaVerwaltung
            // dereferences this result directly.
            get
            {
                return ParentAuftrag.ParentAuftragCollection as DeltaAuftragCollection;
            }
        }
        #endregion
        #region public ParentDeltaAuftrag
        public DeltaAuftrag ParentDeltaAuftrag
        {
            get
            {
                return ParentAuftrag as DeltaAuftrag;
            }
        }
        #endregion
        #region public DeltaVerwaltung
        public DeltaVerwaltung DeltaVerwaltung
        {
            get
            {
                return ParentDeltaAuftragCollection.DeltaVerwaltung;
            }
        }
        #endregion

        #region public CheckStatus
        public BM_Metadata.PositionCheckStatus CheckStatus
        {
            get
            {
                return checkStatus;
            }
            set
            {
                checkStatus = value;
            }
        }
        #endregion

        #region public Header { get; set; }
        /// <summary>
        /// Liefert oder setzt den Header dieser Position als Schlüssel/Wert-Liste.
        /// </summary>
        public string Header
        {
            get
            {
                // Serializes the key list and appends the source entry's GroupBy list when it has
                // entries. This way the grouping travels with the header that WriteExportInfo
                // stores and Create reads back through the setter.
                BM_Interface.IBestandsdiensteCustomFormatter formatter = new SimpleFormatter();
                StringBuilder result = new StringBuilder(keyList.ToString(BM_Interface.KeyValueList.FormatMode.Default, formatter));
                // #659: Append PostionEntry.GroupBy
                if ((Source as BM_Auftrag.PositionEntry).GroupBy.Count > 0)
                {
                    result.Append((Source as BM_Auftrag.PositionEntry).GroupBy.ToString(
                        BM_Interface.KeyValueList.FormatMode.Default, formatter));
                }
                return result.ToString();
            }
            set
            {
                // Assigning a header replaces the whole list, so no key of the previous header
                // survives. The blockung field is not cleared here.
                this.keyList.Clear();
                this.keyList.Add(BM_Metadata.DnstMetadataHlp.SplitKeyAliasValueList(value));
                // Read before CorrectType runs; the result is null when the header has no SA key.
                System.Nullable<int> satzart = keyList.GetInt32(Deltakonzept.DeltamanagerConstants.Header.Satzart);
                // Only when both a Satzart and a key named B are present is the object name
                // overwritten with a fixed value, and only for the two Satzart numbers tested
                // below. Other Satzart values keep the header's own object name.
                if (satzart.HasValue && keyList.Find("B") != null)
                {
                    if (satzart.Value == 9904)
                    {
                        keyList.SetValueWithoutParents(DeltamanagerConstants.Header.ObjektName, null, "SRZK000");
                    }
                    else if (satzart.Value == 9903)
                    {
                        keyList.SetValueWithoutParents(DeltamanagerConstants.Header.ObjektName, null, "SRZI000");
                    }
                }
                // When no OID key exists, the DID value is copied into OID; likewise DNR is copied
                // into ONR below. This lets ObjektId and ObjektNr work for headers that carry only
                // the DID and DNR keys.
                if (keyList.Find(DeltamanagerConstants.Header.ObjektId) == null)
                {
                    KeyValue key = keyList.Find(Deltakonzept.DeltamanagerConstants.Header.DeltaId_10C);
                    if (key != null)
                        keyList.Add(DeltamanagerConstants.Header.ObjektId, key.Value);
                }
                if (keyList.Find(DeltamanagerConstants.Header.ObjektNr) == null)
                {
                    KeyValue key = keyList.Find(Deltakonzept.DeltamanagerConstants.Header.DeltaNr_10C);
                    if (key != null)
                        keyList.Add(DeltamanagerConstants.Header.ObjektNr, key.Value);
                }
                // Conversion runs after the copies, so a value taken from DID becomes a Guid and
                // one taken from DNR an int. That matches the direct casts in the ObjektId and
                // ObjektNr getters.
                DeltamanagerConstants.Header.CorrectType(keyList, new SimpleFormatter());
                // Pushes the record type to the source entry, which Create, ExistChanges, Complete
                // and ToString read as Source.Satzart.
                if (satzart.HasValue)
                {
                    (Source as BM_Auftrag.PositionEntry).Satzart = satzart.Value;
                }
                // After CorrectType the BL value is a boxed int, so it is unboxed to int before
                // becoming the enum. A header without BL leaves any earlier Blockung value in
                // place.
                object blockungHeader = keyList.GetValue(DeltamanagerConstants.Header.Blockung);
                if (blockungHeader != null)
                {
                    Blockung = (BM_Blockung)(int)blockungHeader;
                }
            }
        }
        #endregion

        #region public DbId
        /// <summary>
        /// Gibt die DBID der den DeltaPosition zugrundeliegenden Datenbank zurück.
        /// </summary>
        public Guid DbId
        {
            get
            {
                // Guid.Empty stands for an absent DB key. Complete then asks the database for its
                // id instead.
                KeyValue key = keyList.Find(DeltamanagerConstants.Header.DbId);
                if (key == null) return Guid.Empty;
                return (Guid)key.Value;
            }
        }
        #endregion
        #region public SendeNrBm
        public int SendeNrBm
        {
            get
            {
                // Convert.ToInt32 accepts the value whether it was converted to int by CorrectType
                // or is still text.
                KeyValue key = keyList.Find(DeltamanagerConstants.Header.SendeNrBm);
                if (key == null) return 0;
                return Convert.ToInt32(key.Value);
            }
        }
        #endregion
        #region public KomplettbestueckungOB
        public string KomplettbestueckungOB
        {
            get
            {
                KeyValue key = keyList.Find(DeltamanagerConstants.Header.KomplettbestueckungOB);
                // A missing OBN key reads as No, so IsKomplettbestueckungOB is false for headers
                // without it.
                if (key == null) return DeltamanagerConstants.DefValues.No;
                return key.GetString();
            }
        }
        public bool IsKomplettbestueckungOB
        {
            get
            {
                // Example: OBN of J or M gives true; N, B or A gives false.
                return (this.KomplettbestueckungOB == DeltamanagerConstants.DefValues.Yes ||
                        this.KomplettbestueckungOB == DeltamanagerConstants.DefValues.Yes2);
            }
        }
        #endregion
        #region public KomplettbestueckungSA
        public string KomplettbestueckungSA
        {
            get
            {
                // Always returns No, so IsKomplettbestueckungSA and, by the same pattern,
                // IsLoeschenSA always return false.
                return DeltamanagerConstants.DefValues.No;
            }
        }
        public bool IsKomplettbestueckungSA
        {
            get
            {
                return (this.KomplettbestueckungSA == DeltamanagerConstants.DefValues.Yes ||
                        this.KomplettbestueckungSA == DeltamanagerConstants.DefValues.Yes2);
            }
        }
        #endregion
        #region public LoeschenSA
        public string LoeschenSA
        {
            get
            {
                return DeltamanagerConstants.DefValues.No;
            }
        }
        public bool IsLoeschenSA
        {
            get
            {
                return (this.LoeschenSA == DeltamanagerConstants.DefValues.Yes ||
                        this.LoeschenSA == DeltamanagerConstants.DefValues.Yes2);
            }
        }
        #endregion

        #region public MinTransactionNumber
        public int MinTransactionNumber
        {
            get
            {
                // Example: with the field at 0 and a parent range of 5 to 9, the getter returns 5.
                // After ExistChanges sets the field to 42, it returns 42. Without a delta parent
                // it returns the field, here 0.
                if (minTransactionNumber != 0 || ParentDeltaAuftrag == null)
                    return minTransactionNumber;
                else
                    return ParentDeltaAuftrag.MinTransactionNumber;
            }
            set
            {
                minTransactionNumber = value;
            }
        }
        #endregion
        #region public MaxTransactionNumber
        public int MaxTransactionNumber
        {
            get
            {
                // Same rule as the minimum: a non-zero field wins; otherwise the parent order's
                // maximum is used when a delta parent exists.
                if (maxTransactionNumber != 0 || ParentDeltaAuftrag == null)
                    return maxTransactionNumber;
                else
                    return ParentDeltaAuftrag.MaxTransactionNumber;
            }
            set
            {
                maxTransactionNumber = value;
            }
        }
        #endregion

        #region public ObjektName
        /// <summary>
        /// Liefert den Objektnamen des von diesem Datensatz repräsentierten Objektes.
        /// </summary>
        public string ObjektName
        {
            get 
            {
                // The header value wins when the key exists with a non-null value; otherwise the
                // parent delta order supplies it. ObjektNr, ObjektId, ObjektAktion and Category
                // follow the same pattern.
                KeyValue key = keyList.Find(DeltamanagerConstants.Header.ObjektName);
                if (key != null && key.Value != null)
                    return key.Value as string;
                else
                    return ParentDeltaAuftrag.ObjektName;
            }
        }
        #endregion
        #region public ObjektNr
        /// <summary>
        /// Liefert die Objektnummer des von diesem Datensatz repräsentierten Objektes.
        /// </summary>
        public int ObjektNr
        {
            get 
            {
                KeyValue key = keyList.Find(DeltamanagerConstants.Header.ObjektNr);
                // The direct cast relies on CorrectType having converted ONR, or a copied DNR, to
                // int.
                if (key != null && key.Value != null)
                    return (int)key.Value;
                else
                    return ParentDeltaAuftrag.ObjektNr;
            }
        }
        #endregion
        #region public ObjektId
        /// <summary>
        /// Liefert die Objektid des von diesem Datensatz repräsentierten Objektes.
        /// </summary>
        public Guid ObjektId
        {
            get 
            {
                KeyValue key = keyList.Find(DeltamanagerConstants.Header.ObjektId);
                if (key != null && key.Value != null)
                    return (Guid)key.Value;
                else
                    return ParentDeltaAuftrag.ObjektId;
            }
        }
        #endregion
        #region public ObjektAktion
        public string ObjektAktion
        {
            get
            {
                KeyValue key = keyList.Find(DeltamanagerConstants.Header.ObjektAktion);
                if (key != null && key.Value != null)
                    return key.Value as string;
                else
                    return ParentDeltaAuftrag.ObjektAktion;
            }
        }
        public bool IsKomplettbestueckungOBJ
        {
            get
            {
                // E and K both count as a complete fill of the object, but only E counts as an
                // initial fill; L marks deletion. Complete maps E and L to the
                // ErstbestueckungObjekt and LoeschenObjekt send flags.
                return (ObjektAktion == "E" ||
                        ObjektAktion == "K");
            }
        }
        public bool IsErstbestueckungOBJ
        {
            get
            {
                return ObjektAktion == "E";
            }
        }
        public bool IsLoeschenOBJ
        {
            get
            {
                return ObjektAktion == "L";
            }
        }
        #endregion
        #region public Category
        /// <summary>
        /// Liefert die Datenkategorie des von diesem Datensatz repräsentierten Objektes.
        /// </summary>
        public int Category
        {
            get 
            {
                KeyValue key = keyList.Find(DeltamanagerConstants.Header.Datenkategorie);
                if (key != null && key.Value != null)
                    return (int)key.Value;
                else
                    return ParentDeltaAuftrag.Category;
            }
        }
        #endregion
        #region public Format
        /// <summary>
        /// Liefert den Datenstruktur der von diesem Datensatz repräsentierten Datenzeilen.
        /// </summary>
        public string Format
        {
            get 
            {
                string strValue = keyList.GetValue(DeltamanagerConstants.Header.Format) as string;
                return strValue;
            }
        }
        #endregion
        #region public Blockung
        /// <summary>
        /// Liefert die momentan gültige Blockungsvariante.
        /// </summary>
        /// <remarks>
        /// Ist keine Blockung gesetzt, wird sie aus der Datenbankzugriffsdefinition bzw. aus dem
        /// Ziel des Datenauftrages ermittelt.
        /// </remarks>
        public BM_Blockung Blockung
        {
            get 
            {
                // Resolution order: an explicit value from the setter or from the header's BL key;
                // else File when the selection reads a file; else the parent order destination's
                // configured blocking. Example: with no BL key and a File selection, the result is
                // File regardless of the destination.
                BM_Blockung blockungValue = BM_Blockung.None;
                if (blockung.HasValue)
                {
                    blockungValue = blockung.Value;
                }
                else
                {
                    if (DnstMetadataSelection != null && DnstMetadataSelection.DataType == BM_Metadata.DataType.File)
                        blockungValue = BM_Blockung.File;

                    // Consulted only while the value is still None, so a File result is never
                    // replaced by the destination setting.
                    if (blockungValue == BM_Blockung.None && ParentAuftrag != null)
                        blockungValue = (ParentAuftrag.Destination as BM_Metadata.DnstMetadataActionEntry).BlockungData.Blockung;
                }
                return blockungValue;
            }
            set
            {
                blockung = value;
            }
        }

        #endregion
        #region public BlockCount
        public int BlockCount
        {
            get
            {
                // Unboxes directly, so the value must be a stored int, as both the setter and
                // CorrectType leave it. Unlike RowCount there is no default for a missing key.
                return (int)keyList.GetValue(Deltakonzept.DeltamanagerConstants.Header.BlockCount);
            }
            set
            {
                keyList.SetValue(Deltakonzept.DeltamanagerConstants.Header.BlockCount, value);
            }
        }
        #endregion
        #region public RowCount
        public int RowCount
        {
            get
            {
                // A missing key reads as 0, which makes IsValidDeltaPosition false for a position
                // whose row count was never written.
                object result = keyList.GetValue(Deltakonzept.DeltamanagerConstants.Header.RowCount);
                if (result == null) return 0;
                return (int)result;
            }
            set
            {
                keyList.SetValue(Deltakonzept.DeltamanagerConstants.Header.RowCount, value);
            }
        }
        #endregion
        #region public MaxRowLength
        public int MaxRowLength
        {
            get
            {
                return (int)keyList.GetValue(Deltakonzept.DeltamanagerConstants.Header.MaxRowLength);
            }
            set
            {
                keyList.SetValue(Deltakonzept.DeltamanagerConstants.Header.MaxRowLength, value);
            }
        }
        #endregion
        #region public MaxRowLengthCompressed
        public int MaxRowLengthCompressed
        {
            get
            {
                return (int)keyList.GetValue(Deltakonzept.DeltamanagerConstants.Header.MaxRowLengthCompressed);
            }
            set
            {
                keyList.SetValue(Deltakonzept.DeltamanagerConstants.Header.MaxRowLengthCompressed, value);
            }
        }
        #endregion
        #region public HeaderLength
        /// <summary>
        /// Länge des Headers (ohne die eigentlichen Datenzeilen).
        /// </summary>
        public int HeaderLength
        {
            get
            {
                return (int)keyList.GetValue(Deltakonzept.DeltamanagerConstants.Header.HeaderLength);
            }
            set
            {
                keyList.SetValue(Deltakonzept.DeltamanagerConstants.Header.HeaderLength, value);
            }
        }
        #endregion

        #region public Komprimierer
        /// <summary>
        /// Liefert den Komprimierer der für den von diesem Position zu erstellenden im Header verwendet wird.
        /// </summary>
        public string Komprimierer
        {
            get
            {
                return (string)keyList.GetValue(DeltamanagerConstants.Header.Komprimierer);
            }
            set
            {
                // An empty or null assignment is stored as NoKomprimierer, so once anything has
                // been assigned the getter returns that code rather than null.
                keyList.SetValue(DeltamanagerConstants.Header.Komprimierer, string.IsNullOrEmpty(value) ? DeltamanagerConstants.DefValues.NoKomprimierer : value);
            }
        }
        #endregion
        #region public Komprimierungsdictionary
        /// <summary>
        /// Liefert den Namen des Dictionary der für den von diesem Position zu erstellenden im Header 
        /// verwendet wird. Das Dictionary wird nur gesetzt, wenn ein Komprimierer verwendet wird.
        /// </summary>
        public string Komprimierungsdictionary
        {
            get
            {
                return (string)keyList.GetValue(DeltamanagerConstants.Header.Komprimierungsdictionary);
            }
            set
            {
                // Komprimierer must be set first. With no compressor, or with an empty name, the
                // assignment is ignored and any earlier dictionary value stays.
                if (!String.IsNullOrEmpty(value) && !Komprimierer.Equals(DeltamanagerConstants.DefValues.NoKomprimierer))
                    keyList.SetValue(DeltamanagerConstants.Header.Komprimierungsdictionary, value);
            }
        }
        #endregion

        #region public Anwendungsname
        public string Anwendungsname
        {
            get 
            {
                string strValue = keyList.GetValue(DeltamanagerConstants.Header.Anwendungsname) as string;
                return strValue;
            }
        }
        #endregion
        #region public Anwendungsversion
        public string Anwendungsversion
        {
            get
            {
                // #1167: Nur die ersten fünf Zeichen
                string strValue = keyList.GetValue(DeltamanagerConstants.Header.Anwendungsversion) as string;
                // Example: a stored version 01.23.456 is returned as 01.23; values of five
                // characters or fewer are returned unchanged.
                if (!string.IsNullOrEmpty(strValue) && strValue.Length > 5)
                    strValue = strValue.Substring(0, 5);
                return strValue;
            }
        }
        #endregion
        #region public BuildVersion
        public int BuildVersion
        {
            get
            {
                int lastVersionChanged = 0;
                // Reads the untruncated version and parses everything after its sixth character.
                // Example: 01.23.456 gives 456. For 01.234 the remainder is empty, parsing fails
                // and the result is 0; so is it for a missing or short value.
                string strValue = keyList.GetValue(DeltamanagerConstants.Header.Anwendungsversion) as string;
                if (!string.IsNullOrEmpty(strValue) && strValue.Length > 5)
                {
                    if (int.TryParse(strValue.Substring(6), out lastVersionChanged))
                        return lastVersionChanged;
                }
                return 0;
            }
        }
        #endregion

        #region public DeltaVerwaltPC
        public IDeltaVerwaltPC DeltaVerwaltPC
        {
            get
            {
                return deltaVerwaltPC;
            }
            set
            {
                deltaVerwaltPC = value;
            }
        }
        #endregion

        //*
        //* Methoden
        //*

        #region public override void Dispose()
        ~DeltaPosition()
        {
            // The finalizer passes false, so ReleaseResources is not called from finalization;
            // only the flag is set and the base class is notified.
            Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // The disposed flag makes repeated calls skip ReleaseResources. The finally block
                // still forwards every call to base.Dispose, even when ReleaseResources throws.
                if (!this.disposed)
                {
                    if (disposing)
                    {
                        ReleaseResources();
                    }
                    this.disposed = true;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        #endregion

        #region public ToString()
        public override string ToString()
        {
            // Example: SendeNrBm 3, name ABC, action E, number 7, OBN N, Satzart 100 and table T
            // produce " 3 ABC/E7  -N:100/T". Satzart and table come from the selection when
            // present, else from the source, else from the destination.
            if (Source != null || Destination != null || DnstMetadataSelection != null)
            {
                StringBuilder strBuilder = new StringBuilder();
                strBuilder.AppendFormat("{0,2} {1}/{2}{3,-2} -{4}:{5}/{6}",
                        SendeNrBm, ObjektName, ObjektAktion, ObjektNr, 
                        KomplettbestueckungOB,
                        (DnstMetadataSelection != null ? DnstMetadataSelection.Satzart : (Source ?? Destination).Satzart),
                        (DnstMetadataSelection != null ? DnstMetadataSelection.TableName : (Source ?? Destination).TableName)
                );
                return strBuilder.ToString();
            }
            else
                return base.ToString();
        }
        #endregion

        #region public override BM_Metadata.DnstMetadataSelection FindSelection(int satzart)
        /// <summary>
        /// Sucht die Datenbankzugriffsdefinition für die Satzart im Kontext des Objektnamens dieser Position.
        /// </summary>
        public override BM_Metadata.DnstMetadataSelection FindSelection(int satzart)
        {
            // The parent order resolves the selection for the given Satzart within this position's
            // object name. That name itself may come from the parent order when the header lacks
            // it.
            return ParentAuftrag.FindSelection(satzart, ObjektName);
        }
        #endregion
        #region public object GetHeaderValue(string key, string alias)
        public object GetHeaderValue(string key, string alias = null)
        {
            // Returns null both for a missing key and for a stored null value. Complete uses a
            // null result for key B to mean that key is absent.
            KeyValue keyValue = this.keyList.Find(key, alias);
            if (keyValue == null)
                return null;
            else
                return keyValue.Value;
        }
        #endregion

        #region public bool Create(...)
        /// <summary>
        /// Exactly one branch runs, chosen by which input is present: a stored export entry first,
        /// then a header string, then a new bookkeeping record when none exists yet. The method
        /// always returns true.
        /// </summary>
        public bool Create(Torderel.Irw.Kernel.DatabaseInfo dbInfo, BM_Interface.OrdnungsbegriffPosition obPos, string header, Stream stm, BM_Interface.KeyValueList addFilterValueList = null)
        {
            if (obPos != null)
            {
                // Loading the header also sets Source.Satzart and possibly Blockung. The entry's
                // AdditionalInfo is the source filter list text that WriteExportInfo produced, and
                // it is parsed back into filter values here.
                this.Header = obPos.Header;
                this.Source.DatabaseInfo = dbInfo;
                this.Source.FilterValueList.Add(BM_Metadata.DnstMetadataHlp.SplitKeyAliasValueList(obPos.AdditionalInfo));
                // A relative name is resolved against the parent order's temporary directory, the
                // counterpart of GetRelativeFileName in WriteExportInfo. Otherwise the stored full
                // path is used as is.
                if (!string.IsNullOrEmpty(obPos.RelativeFilename))
                    Source.FileName = System.IO.Path.Combine(ParentAuftrag.Source.TmpDir, obPos.RelativeFilename);
                else
                    Source.FileName = obPos.CompleteFilename;
            }
            else if (!string.IsNullOrEmpty(header))
            {
                this.Header = header;
                this.Source.DatabaseInfo = dbInfo;
                // When a stream is supplied it becomes the source data under the name _packed.
                // Without a stream, only the header and database info are set.
                if (stm != null)
                {
                    (Source as BM_Auftrag.PositionEntry).SetDataStream("_packed", stm);
                    ReleaseResources();
                }
            }
            else if (DeltaVerwaltPC == null)
            {
                DeltaAuftrag deltaAuftrag = ParentDeltaAuftrag;

                // Only actions that write transfer bookkeeping get a record. With the flag off,
                // the position stays without one, and Complete later skips the AdditionalInfo
                // update.
                if (deltaAuftrag.Action.WriteDeltaVerwaltPC)
                {
                    DeltaAuftragCollection deltaAuftragColl = ParentDeltaAuftragCollection;
                    Guid destId = deltaAuftragColl.DestinationId;
                    DeltaVerwaltPC = deltaAuftragColl.DeltaVerwaltPC.NewDeltaVerwaltPC();
                    DeltaVerwaltPC.MdtId = deltaAuftrag.OB.MdtId;
                    // Cost-accounting keys get year 0; all others get the key's own year.
                    DeltaVerwaltPC.WJ = deltaAuftrag.OB.IsKostenrechnung() ? 0 : deltaAuftrag.OB.Wj;
                    DeltaVerwaltPC.DbLocalNr = DataAccess.GetDbLocalNr(deltaAuftrag.OB.DatabaseInfo);
                    DeltaVerwaltPC.DestinationNr = 0;
                    DeltaVerwaltPC.SendeNrBm = deltaAuftrag.SendeNrBm;
                    DeltaVerwaltPC.SendePosition = DataAccess.GetNextSendePosition(deltaAuftrag.OB.DatabaseInfo, deltaAuftrag.OB.MdtId);
                    DeltaVerwaltPC.ObjektName = ObjektName;
                    DeltaVerwaltPC.ObjektNr = ObjektNr;
                    DeltaVerwaltPC.ObjektId = ObjektId;
                    DeltaVerwaltPC.VersionInfo = DataAccess.GetGeneralizedVersion(false); 
                    DeltaVerwaltPC.Satzart = Source.Satzart;

                    // With a destination and individual versioning, the range is widened to run
                    // from 1 to MaxDelVersionValue. These non-zero fields then take precedence
                    // over the parent's range in the getters.
                    if (destId != Guid.Empty && DnstMetadataSelection.IndividualVersioning)
                    {
                        MinTransactionNumber = 1;
                        MaxTransactionNumber = SF_Constants.MaxDelVersionValue;
                    }
                    // The record's transaction number comes from the parent order's maximum, not
                    // from this position's possibly widened maximum.
                    DeltaVerwaltPC.TransactionNr = deltaAuftrag.MaxTransactionNumber;

                    // #751 Für SureCleanX: Parameter prüfen, ob bei Änderungen >> MinTransactionNumber = 1;
                    if (!string.IsNullOrEmpty(DnstMetadataSelection.SendCompleteWith) && DeltaVerwaltPC.TransactionNr > 1)
                    {
                        // Applies when a SendCompleteWith version is configured and this is not
                        // the first transaction. If the configured version compares greater than
                        // the last version sent, the minimum drops to 1 so complete data is sent
                        // again. Example: at TransactionNr 7 the stored minimum becomes 1; with no
                        // recorded last version the range stays unchanged.
                        string lastVersInfo = DeltaVerwaltung.GetLastVersionInfo(deltaAuftrag.OB, destId, this.ObjektName, this.Source.Satzart);
                        if (!String.IsNullOrEmpty(lastVersInfo))
                        {
                            if (DataAccess.CompareAnwendungsversion(DnstMetadataSelection.SendCompleteWith, lastVersInfo) > 0)
                                MinTransactionNumber = 1;
                        }
                    }
                    // Recorded after both adjustments above, so the stored minimum reflects
                    // individual versioning and the SendCompleteWith reset.
                    DeltaVerwaltPC.TransactionNrMin = MinTransactionNumber;
                    DeltaVerwaltPC.CCTimestamp = DateTime.Now;
                    // AdditionalInfo2 is copied only when an extra filter list is given and holds
                    // a non-empty AdditionalInfo2 entry; otherwise the record keeps its default.
                    string add2 = (addFilterValueList != null ? addFilterValueList.GetString("AdditionalInfo2") : null);
                    if (!String.IsNullOrEmpty(add2))
                        DeltaVerwaltPC.AdditionalInfo2 = add2;

                    // The record goes into the collection's bookkeeping list while this position
                    // keeps a reference to the same object, so Complete can later set
                    // AdditionalInfo on it.
                    deltaAuftragColl.DeltaVerwaltPC.Add(DeltaVerwaltPC);
                }
            }
            return true;
        }
        #endregion
        #region public int ExistChanges(Torderel.Irw.Kernel.DatabaseInfo dbInfo, BM_Metadata.DnstMetadataSelection sel, KeyValueList filterValueList, string groupBy)
        public int ExistChanges(Torderel.Irw.Kernel.DatabaseInfo dbInfo, 
                                BM_Metadata.DnstMetadataSelection sel,
                                KeyValueList filterValueList,
                                string groupBy)
        {
            // Both parents are resolved once. The first branch uses the order's key and
            // destination; the other branch queries with an empty destination and the full version
            // range.
            DeltaAuftragCollection dac = ParentDeltaAuftragCollection;
            DeltaAuftrag deltavorgang = ParentDeltaAuftrag;
            Guid destId = dac.DestinationId;
            if (dac != null && deltavorgang != null)
            {
                // Applies in the incremental case: a destination is set, neither the order nor the
                // object is a complete fill, the parent minimum is above 1, the check mode is not
                // one of the change-based modes listed, and Satzart is not 900. Then the minimum
                // becomes the last recorded transaction plus one. Example: last transaction 41
                // gives 42, which overrides the parent's minimum in the call below.
                if (destId != Guid.Empty && // UebernahmeBesonderheit  
                    !deltavorgang.IsKomplettbestueckungOB &&
                    !deltavorgang.IsKomplettbestueckungOBJ &&
                    deltavorgang.MinTransactionNumber > 1 &&
                    DnstMetadataSelection.Existence.CheckMode != BM_Metadata.ExistenceCheck.ChangeDateTime &&
                    DnstMetadataSelection.Existence.CheckMode != BM_Metadata.ExistenceCheck.ChangeLog &&
                    DnstMetadataSelection.Existence.CheckMode != BM_Metadata.ExistenceCheck.ChangeFibuStapel &&
                    DnstMetadataSelection.Existence.CheckMode != BM_Metadata.ExistenceCheck.ChangeRzMAD &&
                    DnstMetadataSelection.Existence.CheckMode != BM_Metadata.ExistenceCheck.ChangeGP &&
                    DnstMetadataSelection.Existence.CheckMode != BM_Metadata.ExistenceCheck.ChangeRZKonso &&
                    DnstMetadataSelection.Existence.CheckMode != BM_Metadata.ExistenceCheck.ChangeRZInaktiv &&
                    Source.Satzart != 900 // #910 // Bestellungen nie vergleichen !!!!
                )
                {
                    minTransactionNumber = (int)DeltaVerwaltung.GetLastTransactionNr(deltavorgang.OB, destId, this.ObjektName, this.Source.Satzart) + 1;
                }
                // The range passed here comes from the getters, so a field set above wins over the
                // parent's values. The final flag is true only when overwriting is requested and
                // the order is not a complete fill.
                return DeltaVerwaltung.ExistChanges(sel,
                                dbInfo,
                                dac.DestinationId,
                                deltavorgang.OB,
                                this.ObjektName,
                                filterValueList,
                                groupBy,
                                this.MinTransactionNumber,
                                this.MaxTransactionNumber,
                                deltavorgang.OBDetails,
                                deltavorgang.OverwriteOBJ,
                                (deltavorgang.OverwriteOBJ && !deltavorgang.IsKomplettbestueckungOB)
                                );
            }
            else // Nur zur Ermittlung der grundsätzlichen Versionierungsmethode (siehe ValueCheck im SA_Provider)
                return DeltaVerwaltung.ExistChanges(sel, dbInfo, Guid.Empty, null, ObjektName, filterValueList, null, 0, SF_Constants.MaxDelVersionValue, null, false, false);
        }
        #endregion

        #region public bool IsValidDeltaPosition()
        /// <summary>
        /// Gibt an ob der DeltaPosition "gültig" ist, also ob sich Datenzeilen in dieser Position befinden.
        /// </summary>
        public bool IsValidDeltaPosition()
        {
            // RowCount reads 0 when the ASA key is missing, so such positions count as invalid.
            bool checkResult = (this.RowCount > 0);
            return checkResult;
        }
        #endregion
        #region public BM_Interface.ServiceResultBestandsdienste Complete(bool forceExecution)
        /// <summary>
        /// Führt diese Position aus, sofern sie noch nicht ausgeführt wurde oder die Ausführung erzwungen wird.
        /// Beim Import werden die Daten in die Datenbank übernommen, sonst werden die Daten exportiert
        /// und die Headerwerte sowie die Sendeinformationen ergänzt.
        /// </summary>
        public BM_Interface.ServiceResultBestandsdienste Complete(bool forceExecution)
        {
            // This fresh result is returned unchanged when the position already ran and
            // forceExecution is false.
            BM_Interface.ServiceResultBestandsdienste result = new BM_Interface.ServiceResultBestandsdienste(DataAccess.ValidationManager);
            if (!executed || forceExecution)
            {
                // The action name alone decides between the import branch and the export branch.
                if (Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.AuftragActionConstants.ActionName.IsImport(ParentDeltaAuftrag.Action.Name))
                {
                    BM_Interface.Ordnungsbegriff ob = ParentDeltaAuftrag.OB;
                    Destination.DatabaseInfo = ob.DatabaseInfo;
                    // The order's key values are added to the destination filter list before the
                    // database id is set below.
                    Destination.FilterValueList.Add(ob, false, true);
                    Log("{0,-20} {1}", ob.ToString(), this.Header);
                    if (DnstMetadataSelection != null)
                    {
                        // The header's database id is used when present; otherwise the id is
                        // looked up from the target database.
                        if (DbId != Guid.Empty)
                            Destination.FilterValueList.SetValueWithoutParents(DeltamanagerConstants.Header.DbId, "DbId", DbId);
                        else
                            Destination.FilterValueList.SetValueWithoutParents(DeltamanagerConstants.Header.DbId, "DbId", DataAccess.GetDatabaseId(ob.DatabaseInfo));

                        // The application version is saved only when the header has no key B.
                        if (GetHeaderValue("B", null) == null)
                            DataAccess.SaveAnwendungsversion(Anwendungsversion, ob, ParentDeltaAuftragCollection.DbVersionIrw);// #1437

                        // An existing destination selection is kept; only a missing one is filled
                        // from this position's selection.
                        if ((Destination as BM_Auftrag.PositionEntry).DnstMetadataSelection == null)
                            (Destination as BM_Auftrag.PositionEntry).DnstMetadataSelection = DnstMetadataSelection;
                        Destination.TableName = DnstMetadataSelection.TableNameWithSchema;
                        // Runs with true for the import direction; without a selection, nothing
                        // runs and the fresh result is returned.
                        result = ParentAuftragCollection.Run(this, true);
                    }
                    // Set even when no selection existed and nothing ran, so a later call without
                    // force does nothing.
                    executed = true;
                }
                else
                {
                    // #1395 Inhalt evtl. noch im Speicher => vorher freigeben, sonst stat. Tabellen falsch
                    // #1793 Stream gesondert sichern und anschließend wiederherstellen,
                    //       sonst ist er auch im ProzedurKind auf null (siehe z.B. Aktion Export2Cleanx)
                    ReleaseResources();
                    // Export direction: runs with false after releasing resources first, as the
                    // comment above requires.
                    result = ParentAuftragCollection.Run(this, false);
                    executed = true;
                        // The destination stream is detached before the second release and
                        // reattached afterwards, so the stream produced by the run is still on the
                        // destination when the method returns.
                        Stream saveStream = Destination.DataStream;
                        Destination.DataStream = null;
                        ReleaseResources();
                        Destination.DataStream = saveStream;

                    // Headerwerte ergänzen:
                    // 1) Satzart
                    // 2) Datenversion
                    // 3) Blockung
                    // 4) Virenprüfung
                    string saProvider = ParentAuftrag.Action.Source.DataProviderMethod;
                    // Header stamping and send flags are skipped entirely when the source provider
                    // method is Delete in any casing. In that case the bookkeeping AdditionalInfo
                    // stays unchanged.
                    if (string.IsNullOrEmpty(saProvider) || !saProvider.Equals("Delete", StringComparison.OrdinalIgnoreCase))
                    {
                        keyList.SetValue(DeltamanagerConstants.Header.Satzart, Source.Satzart);
                        // Datenversion and Virenpruefung always get these fixed values. Satzart
                        // and Blockung reflect the source and the resolved blocking.
                        keyList.SetValue(DeltamanagerConstants.Header.Datenversion, "0100");
                        keyList.SetValue(DeltamanagerConstants.Header.Blockung, (int)Blockung);
                        keyList.SetValue(DeltamanagerConstants.Header.Virenpruefung, "N");
                        // For the Export2RZ action, neither the generalized application version
                        // nor the parent order's header keys are added.
                        if (!(ParentAuftrag.Action.Name.Equals("Export2RZ")))
                        {
                            keyList.Add(DeltamanagerConstants.Header.Anwendungsversion, DataAccess.GetGeneralizedVersion(true));
                            keyList.Add(ParentDeltaAuftrag.HeaderKeyList);
                        }

                        // Gezielte AddInfo nur wenn vorhanden, ansonsten 0 für Sendekriterium
                        int addInfo = AddAdditionalInfo(Deltakonzept.DeltamanagerConstants.Header.KomplettbestueckungOB, Deltakonzept.DeltamanagerConstants.DefValues.Yes, (int)DeltamanagerConstants.SendeInfo.KomplettbestueckungOB);
                        // Example: OBN J and AKT E give 1 | 16 = 17; OBN J and AKT L give 1 | 32 =
                        // 33; no match gives 0.
                        addInfo |= AddAdditionalInfo(Deltakonzept.DeltamanagerConstants.Header.ObjektAktion, "E", (int)DeltamanagerConstants.SendeInfo.ErstbestueckungObjekt);
                        addInfo |= AddAdditionalInfo(Deltakonzept.DeltamanagerConstants.Header.ObjektAktion, "L", (int)DeltamanagerConstants.SendeInfo.LoeschenObjekt);
                        // Only positions for which Create registered a bookkeeping record receive
                        // the flags.
                        if (deltaVerwaltPC != null)
                        {
                            deltaVerwaltPC.AdditionalInfo = addInfo;
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        /// <summary>
        /// The position's own header wins; the parent order's header list is consulted only when
        /// the key is missing locally. The method returns sendeInfo on an exact match and 0
        /// otherwise, so OBN M does not match Yes here.
        /// </summary>
        private int AddAdditionalInfo(string key, string value, int sendeInfo)
        {
            // Erst ObPosition holen
            BM_Interface.KeyValue entry = keyList.Find(key);
            if (entry == null)
            {
                // sonst OB Verwaltung auswerten
                BM_Interface.KeyValueList kvl = ParentDeltaAuftrag.HeaderKeyList;
                if (kvl != null)
                    entry = kvl.Find(key);
            }

            if (entry != null && entry.Value.Equals(value))
                return sendeInfo;

            return 0;
        }

        #region public void WriteExportInfo(Collection<BM_Interface.OrdnungsbegriffPosition> expInfo)
        /// <summary>
        /// A null collection is ignored. An entry is added only for positions with rows, or with
        /// AllPositionsBySatzart blocking, so those positions are listed even when empty.
        /// </summary>
        public void WriteExportInfo(Collection<BM_Interface.OrdnungsbegriffPosition> expInfo)
        {
            if (expInfo != null)
            {
                if (this.IsValidDeltaPosition() ||
                    this.Blockung == BM_Blockung.AllPositionsBySatzart)
                {
                    BM_Interface.OrdnungsbegriffPosition posInfo = new BM_Interface.OrdnungsbegriffPosition();
                    BM_Interface.IBestandsdiensteCustomFormatter formatter = new SimpleFormatter();
                    // Header includes the GroupBy keys. The filter list text and the file names
                    // are the values that Create reads back from this entry.
                    posInfo.Header = Header;
                    posInfo.AdditionalInfo = Source.FilterValueList.ToString(BM_Interface.KeyValueList.FormatMode.Default, formatter);
                    posInfo.CompleteFilename = (Destination as BM_Auftrag.PositionEntry).GetFileName();
                    posInfo.RelativeFilename = (Destination as BM_Auftrag.PositionEntry).GetRelativeFileName();
                    expInfo.Add(posInfo);
                }
            }
        }
        #endregion
    }
    #endregion
}
