/*
 * Collects the settings for one asset report run and forwards every property read and write to
 * connect.Auswertungen. The only state held here is the rVal flag used by Start. A caller sets
 * values such as WjId, Bereich, the three numbered IDBeg, FeldBeg and Sort levels, the Kopf and
 * Fuss texts and the InvKarte options. Work is then triggered through Init, Start, StartAnlAusw,
 * or the header/footer, RTF, currency and in-year methods, all of which act on the same connector
 * object. Every long property is narrowed to int on write. Every method in the Methodes region
 * rethrows connector exceptions unchanged.
 */
using System;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Anlag.Common.EntryPointWrapper;
using Torderel.Irw.SystemComponents.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    class CAuswertungen : CBase, Interface.IAuswertungen
    {
        #region properties

        /// <summary>
        /// Receives the result of each Start read. Because it is a field and not a local, its value
        /// carries over from one read to the next.
        /// </summary>
        private bool rVal;

        /// <summary>
        /// Read-only view of the connector's ErrorCode; nothing in this class sets or clears it.
        /// </summary>
        public short ErrorCode
        {
            get
            {
                return connect.Auswertungen.ErrorCode;
            }
        }

        /// <summary>
        /// WjId is a plain pass-through, as are the other short, int, string, bool and DateTime
        /// properties below. The setter writes straight to the connector and the getter reads it
        /// back, with no validation or range check here.
        /// </summary>
        public short WjId
        {
            get
            {
                return connect.Auswertungen.WjId;
            }
            set
            {
                connect.Auswertungen.WjId = value;
            }
        }

        public short Bereich
        {
            get
            {
                return connect.Auswertungen.Bereich;
            }
            set
            {
                connect.Auswertungen.Bereich = value;
            }
        }

        /// <summary>
        /// VerglBereich is held independently of Bereich; nothing here compares the two or requires
        /// them to differ.
        /// </summary>
        public short VerglBereich
        {
            get
            {
                return connect.Auswertungen.VerglBereich;
            }
            set
            {
                connect.Auswertungen.VerglBereich = value;
            }
        }

        /// <summary>
        /// Differenz is int on both sides, so unlike the long properties it needs no cast in either
        /// direction.
        /// </summary>
        public int Differenz
        {
            get
            {
                return connect.Auswertungen.Differenz;
            }
            set
            {
                connect.Auswertungen.Differenz = value;
            }
        }

        public int WgId
        {
            get
            {
                return connect.Auswertungen.WgId;
            }
            set
            {
                connect.Auswertungen.WgId = value;
            }
        }

        public int AusgabeSopo
        {
            get
            {
                return connect.Auswertungen.AusgabeSopo;
            }
            set
            {
                connect.Auswertungen.AusgabeSopo = value;
            }
        }

        public string Umfang
        {
            get
            {
                return connect.Auswertungen.Umfang;
            }
            set
            {
                connect.Auswertungen.Umfang = value;
            }
        }

        public string ReportVariablen
        {
            get
            {
                return connect.Auswertungen.ReportVariablen;
            }
            set
            {
                connect.Auswertungen.ReportVariablen = value;
            }
        }

        public short ListenID
        {
            get
            {
                return connect.Auswertungen.ListenID;
            }
            set
            {
                connect.Auswertungen.ListenID = value;
            }
        }

        /// <summary>
        /// WJBeginn and WJEnde pass DateTime values straight through; nothing here checks that
        /// WJBeginn lies before WJEnde.
        /// </summary>
        public DateTime WJBeginn
        {
            get
            {
                return connect.Auswertungen.WJBeginn;
            }
            set
            {
                connect.Auswertungen.WJBeginn = value;
            }
        }

        public DateTime WJEnde
        {
            get
            {
                return connect.Auswertungen.WJEnde;
            }
            set
            {
                connect.Auswertungen.WJEnde = value;
            }
        }

        public short WaeherungsID
        {
            get
            {
                return connect.Auswertungen.WaeherungsID;
            }
            set
            {
                connect.Auswertungen.WaeherungsID = value;
            }
        }

        /// <summary>
        /// The public type is long but the connector member is int, so the setter narrows the value
        /// with an explicit cast. Under the default unchecked conversion, 3000000000 is stored as
        /// -1294967296 and the getter then returns that negative value widened to long. Only values
        /// from Int32.MinValue to Int32.MaxValue survive a round trip. The same narrowing applies
        /// to every long property in this class.
        /// </summary>
        public long IDBeg1
        {
            get
            {
                return connect.Auswertungen.IDBeg1;
            }
            set
            {
                connect.Auswertungen.IDBeg1 = (int)value;
            }
        }

        public long IDBeg2
        {
            get
            {
                return connect.Auswertungen.IDBeg2;
            }
            set
            {
                connect.Auswertungen.IDBeg2 = (int)value;
            }
        }

        public long IDBeg3
        {
            get
            {
                return connect.Auswertungen.IDBeg3;
            }
            set
            {
                connect.Auswertungen.IDBeg3 = (int)value;
            }
        }

        /// <summary>
        /// The suffix 1, 2 or 3 ties each IDBeg, FeldBeg, Sort, NeueSeite, SummeAusg and
        /// Gruppenkopf property to the connector member with the same suffix. The three levels are
        /// set independently, and nothing here checks that they agree with one another.
        /// </summary>
        public string FeldBeg1
        {
            get
            {
                return connect.Auswertungen.FeldBeg1;
            }
            set
            {
                connect.Auswertungen.FeldBeg1 = value;
            }
        }

        public string FeldBeg2
        {
            get
            {
                return connect.Auswertungen.FeldBeg2;
            }
            set
            {
                connect.Auswertungen.FeldBeg2 = value;
            }
        }

        public string FeldBeg3
        {
            get
            {
                return connect.Auswertungen.FeldBeg3;
            }
            set
            {
                connect.Auswertungen.FeldBeg3 = value;
            }
        }

        /// <summary>
        /// Sort1 to Sort3 are narrowed to int like IDBeg1. A value set on Sort2 without Sort1 is
        /// still forwarded, because no level depends on another in this class.
        /// </summary>
        public long Sort1
        {
            get
            {
                return connect.Auswertungen.Sort1;
            }
            set
            {
                connect.Auswertungen.Sort1 = (int)value;
            }
        }

        public long Sort2
        {
            get
            {
                return connect.Auswertungen.Sort2;
            }
            set
            {
                connect.Auswertungen.Sort2 = (int)value;
            }
        }

        public long Sort3
        {
            get
            {
                return connect.Auswertungen.Sort3;
            }
            set
            {
                connect.Auswertungen.Sort3 = (int)value;
            }
        }

        public bool NeueSeite1
        {
            get
            {
                return connect.Auswertungen.NeueSeite1;
            }
            set
            {
                connect.Auswertungen.NeueSeite1 = value;
            }
        }

        public bool SummeAusg1
        {
            get
            {
                return connect.Auswertungen.SummeAusg1;
            }
            set
            {
                connect.Auswertungen.SummeAusg1 = value;
            }
        }

        public bool Gruppenkopf1
        {
            get
            {
                return connect.Auswertungen.Gruppenkopf1;
            }
            set
            {
                connect.Auswertungen.Gruppenkopf1 = value;
            }
        }

        public bool NeueSeite2
        {
            get
            {
                return connect.Auswertungen.NeueSeite2;
            }
            set
            {
                connect.Auswertungen.NeueSeite2 = value;
            }
        }

        public bool SummeAusg2
        {
            get
            {
                return connect.Auswertungen.SummeAusg2;
            }
            set
            {
                connect.Auswertungen.SummeAusg2 = value;
            }
        }

        public bool Gruppenkopf2
        {
            get
            {
                return connect.Auswertungen.Gruppenkopf2;
            }
            set
            {
                connect.Auswertungen.Gruppenkopf2 = value;
            }
        }

        public bool NeueSeite3
        {
            get
            {
                return connect.Auswertungen.NeueSeite3;
            }
            set
            {
                connect.Auswertungen.NeueSeite3 = value;
            }
        }

        public bool SummeAusg3
        {
            get
            {
                return connect.Auswertungen.SummeAusg3;
            }
            set
            {
                connect.Auswertungen.SummeAusg3 = value;
            }
        }

        public bool Gruppenkopf3
        {
            get
            {
                return connect.Auswertungen.Gruppenkopf3;
            }
            set
            {
                connect.Auswertungen.Gruppenkopf3 = value;
            }
        }

        /// <summary>
        /// GesSumAusgeben and GesSumNeueSeite carry no level suffix and are set on their own, apart
        /// from the three numbered levels.
        /// </summary>
        public bool GesSumAusgeben
        {
            get
            {
                return connect.Auswertungen.GesSumAusgeben;
            }
            set
            {
                connect.Auswertungen.GesSumAusgeben = value;
            }
        }

        public bool GesSumNeueSeite
        {
            get
            {
                return connect.Auswertungen.GesSumNeueSeite;
            }
            set
            {
                connect.Auswertungen.GesSumNeueSeite = value;
            }
        }

        public bool AuswButtonIndiv
        {
            get
            {
                return connect.Auswertungen.AuswButtonIndiv;
            }
            set
            {
                connect.Auswertungen.AuswButtonIndiv = value;
            }
        }

        public long SeitenNum
        {
            get
            {
                return connect.Auswertungen.SeitenNum;
            }
            set
            {
                connect.Auswertungen.SeitenNum = (int)value;
            }
        }

        public bool MultiDocManager
        {
            get
            {
                return connect.Auswertungen.MultiDocManager;
            }
            set
            {
                connect.Auswertungen.MultiDocManager = value;
            }
        }

        public long AuswahlUV
        {
            get
            {
                return connect.Auswertungen.AuswahlUV;
            }
            set
            {
                connect.Auswertungen.AuswahlUV = (int)value;
            }
        }

        public long Inventarzweck
        {
            get
            {
                return connect.Auswertungen.Inventarzweck;
            }
            set
            {
                connect.Auswertungen.Inventarzweck = (int)value;
            }
        }

        public string Datensatzauswahl
        {
            get
            {
                return connect.Auswertungen.Datensatzauswahl;
            }
            set
            {
                connect.Auswertungen.Datensatzauswahl = value;
            }
        }

        /// <summary>
        /// ZotName is a plain string, while ZotVersion, ZotWj and ZotTypID are long and are
        /// narrowed to int on write.
        /// </summary>
        public string ZotName
        {
            get
            {
                return connect.Auswertungen.ZotName;
            }
            set
            {
                connect.Auswertungen.ZotName = value;
            }
        }

        public long ZotVersion
        {
            get
            {
                return connect.Auswertungen.ZotVersion;
            }
            set
            {
                connect.Auswertungen.ZotVersion = (int)value;
            }
        }

        public long ZotWj
        {
            get
            {
                return connect.Auswertungen.ZotWj;
            }
            set
            {
                connect.Auswertungen.ZotWj = (int)value;
            }
        }

        public long ZotTypID
        {
            get
            {
                return connect.Auswertungen.ZotTypID;
            }
            set
            {
                connect.Auswertungen.ZotTypID = (int)value;
            }
        }

        /// <summary>
        /// The query text is passed through exactly as given; this class neither builds nor checks
        /// it.
        /// </summary>
        public string SQLQuery
        {
            get
            {
                return connect.Auswertungen.SQLQuery;
            }
            set
            {
                connect.Auswertungen.SQLQuery = value;
            }
        }

        /// <summary>
        /// Each read of Init calls the connector's Init and returns its result, so every read
        /// triggers a fresh call and nothing is cached. A write to Init is accepted and ignored,
        /// because the setter is empty.
        /// </summary>
        public bool Init
        {
            get
            {
                return connect.Auswertungen.Init();
            }
            set
            {
            }
        }

        /// <summary>
        /// Each read calls the connector's Start with rVal by reference and returns rVal
        /// afterwards. Because rVal is a field passed by ref, the connector receives the value left
        /// by the previous read. If the connector does not assign it, that previous value is
        /// returned again; the first read starts from false. Writes are ignored.
        /// </summary>
        public bool Start
        {
            get
            {
                connect.Auswertungen.Start(ref rVal);
                return rVal;
            }
            set
            {
            }
        }

        /// <summary>
        /// string1 to string3, long1 to long3 and bool1 to bool3 map by suffix onto the connector's
        /// strDummy, lDummy and bDummy members. The long ones are narrowed to int like IDBeg1.
        /// </summary>
        public string string1
        {
            get
            {
                return connect.Auswertungen.strDummy1;
            }
            set
            {
                connect.Auswertungen.strDummy1 = value;
            }
        }

        public string string2
        {
            get
            {
                return connect.Auswertungen.strDummy2;
            }
            set
            {
                connect.Auswertungen.strDummy2 = value;
            }
        }

        public string string3
        {
            get
            {
                return connect.Auswertungen.strDummy3;
            }
            set
            {
                connect.Auswertungen.strDummy3 = value;
            }
        }

        public long long1
        {
            get
            {
                return connect.Auswertungen.lDummy1;
            }
            set
            {
                connect.Auswertungen.lDummy1 = (int)value;
            }
        }

        public long long2
        {
            get
            {
                return connect.Auswertungen.lDummy2;
            }
            set
            {
                connect.Auswertungen.lDummy2 = (int)value;
            }
        }

        public long long3
        {
            get
            {
                return connect.Auswertungen.lDummy3;
            }
            set
            {
                connect.Auswertungen.lDummy3 = (int)value;
            }
        }

        public bool bool1
        {
            get
            {
                return connect.Auswertungen.bDummy1;
            }
            set
            {
                connect.Auswertungen.bDummy1 = value;
            }
        }

        public bool bool2
        {
            get
            {
                return connect.Auswertungen.bDummy2;
            }
            set
            {
                connect.Auswertungen.bDummy2 = value;
            }
        }

        public bool bool3
        {
            get
            {
                return connect.Auswertungen.bDummy3;
            }
            set
            {
                connect.Auswertungen.bDummy3 = value;
            }
        }

        /// <summary>
        /// The Kopf and Fuss texts form two grids addressed by two digits: the first runs from 1 to
        /// 6 and the second from 1 to 3, giving 18 properties each. Kopf_2_3 forwards to the
        /// connector's Kopf_2_3, and so on, with no mapping in between. Berichtskopf has only the
        /// first row, _1_1 to _1_3.
        /// </summary>
        public string Kopf_1_1
        {
            get
            {
                return connect.Auswertungen.Kopf_1_1;
            }
            set
            {
                connect.Auswertungen.Kopf_1_1 = value;
            }
        }

        public string Kopf_1_2
        {
            get
            {
                return connect.Auswertungen.Kopf_1_2;
            }
            set
            {
                connect.Auswertungen.Kopf_1_2 = value;
            }
        }

        public string Kopf_1_3
        {
            get
            {
                return connect.Auswertungen.Kopf_1_3;
            }
            set
            {
                connect.Auswertungen.Kopf_1_3 = value;
            }
        }

        public string Kopf_2_1
        {
            get
            {
                return connect.Auswertungen.Kopf_2_1;
            }
            set
            {
                connect.Auswertungen.Kopf_2_1 = value;
            }
        }

        public string Kopf_2_2
        {
            get
            {
                return connect.Auswertungen.Kopf_2_2;
            }
            set
            {
                connect.Auswertungen.Kopf_2_2 = value;
            }
        }

        public string Kopf_2_3
        {
            get
            {
                return connect.Auswertungen.Kopf_2_3;
            }
            set
            {
                connect.Auswertungen.Kopf_2_3 = value;
            }
        }

        public string Kopf_3_1
        {
            get
            {
                return connect.Auswertungen.Kopf_3_1;
            }
            set
            {
                connect.Auswertungen.Kopf_3_1 = value;
            }
        }

        public string Kopf_3_2
        {
            get
            {
                return connect.Auswertungen.Kopf_3_2;
            }
            set
            {
                connect.Auswertungen.Kopf_3_2 = value;
            }
        }

        public string Kopf_3_3
        {
            get
            {
                return connect.Auswertungen.Kopf_3_3;
            }
            set
            {
                connect.Auswertungen.Kopf_3_3 = value;
            }
        }

        public string Kopf_4_1
        {
            get
            {
                return connect.Auswertungen.Kopf_4_1;
            }
            set
            {
                connect.Auswertungen.Kopf_4_1 = value;
            }
        }

        public string Kopf_4_2
        {
            get
            {
                return connect.Auswertungen.Kopf_4_2;
            }
            set
            {
                connect.Auswertungen.Kopf_4_2 = value;
            }
        }

        public string Kopf_4_3
        {
            get
            {
                return connect.Auswertungen.Kopf_4_3;
            }
            set
            {
                connect.Auswertungen.Kopf_4_3 = value;
            }
        }

        public string Kopf_5_1
        {
            get
            {
                return connect.Auswertungen.Kopf_5_1;
            }
            set
            {
                connect.Auswertungen.Kopf_5_1 = value;
            }
        }

        public string Kopf_5_2
        {
            get
            {
                return connect.Auswertungen.Kopf_5_2;
            }
            set
            {
                connect.Auswertungen.Kopf_5_2 = value;
            }
        }

        public string Kopf_5_3
        {
            get
            {
                return connect.Auswertungen.Kopf_5_3;
            }
            set
            {
                connect.Auswertungen.Kopf_5_3 = value;
            }
        }

        public string Kopf_6_1
        {
            get
            {
                return connect.Auswertungen.Kopf_6_1;
            }
            set
            {
                connect.Auswertungen.Kopf_6_1 = value;
            }
        }

        public string Kopf_6_2
        {
            get
            {
                return connect.Auswertungen.Kopf_6_2;
            }
            set
            {
                connect.Auswertungen.Kopf_6_2 = value;
            }
        }

        public string Kopf_6_3
        {
            get
            {
                return connect.Auswertungen.Kopf_6_3;
            }
            set
            {
                connect.Auswertungen.Kopf_6_3 = value;
            }
        }

        public string Fuss_1_1
        {
            get
            {
                return connect.Auswertungen.Fuss_1_1;
            }
            set
            {
                connect.Auswertungen.Fuss_1_1 = value;
            }
        }

        public string Fuss_1_2
        {
            get
            {
                return connect.Auswertungen.Fuss_1_2;
            }
            set
            {
                connect.Auswertungen.Fuss_1_2 = value;
            }
        }

        public string Fuss_1_3
        {
            get
            {
                return connect.Auswertungen.Fuss_1_3;
            }
            set
            {
                connect.Auswertungen.Fuss_1_3 = value;
            }
        }

        public string Fuss_2_1
        {
            get
            {
                return connect.Auswertungen.Fuss_2_1;
            }
            set
            {
                connect.Auswertungen.Fuss_2_1 = value;
            }
        }

        public string Fuss_2_2
        {
            get
            {
                return connect.Auswertungen.Fuss_2_2;
            }
            set
            {
                connect.Auswertungen.Fuss_2_2 = value;
            }
        }

        public string Fuss_2_3
        {
            get
            {
                return connect.Auswertungen.Fuss_2_3;
            }
            set
            {
                connect.Auswertungen.Fuss_2_3 = value;
            }
        }

        public string Fuss_3_1
        {
            get
            {
                return connect.Auswertungen.Fuss_3_1;
            }
            set
            {
                connect.Auswertungen.Fuss_3_1 = value;
            }
        }

        public string Fuss_3_2
        {
            get
            {
                return connect.Auswertungen.Fuss_3_2;
            }
            set
            {
                connect.Auswertungen.Fuss_3_2 = value;
            }
        }

        public string Fuss_3_3
        {
            get
            {
                return connect.Auswertungen.Fuss_3_3;
            }
            set
            {
                connect.Auswertungen.Fuss_3_3 = value;
            }
        }

        public string Fuss_4_1
        {
            get
            {
                return connect.Auswertungen.Fuss_4_1;
            }
            set
            {
                connect.Auswertungen.Fuss_4_1 = value;
            }
        }

        public string Fuss_4_2
        {
            get
            {
                return connect.Auswertungen.Fuss_4_2;
            }
            set
            {
                connect.Auswertungen.Fuss_4_2 = value;
            }
        }

        public string Fuss_4_3
        {
            get
            {
                return connect.Auswertungen.Fuss_4_3;
            }
            set
            {
                connect.Auswertungen.Fuss_4_3 = value;
            }
        }

        public string Fuss_5_1
        {
            get
            {
                return connect.Auswertungen.Fuss_5_1;
            }
            set
            {
                connect.Auswertungen.Fuss_5_1 = value;
            }
        }

        public string Fuss_5_2
        {
            get
            {
                return connect.Auswertungen.Fuss_5_2;
            }
            set
            {
                connect.Auswertungen.Fuss_5_2 = value;
            }
        }

        public string Fuss_5_3
        {
            get
            {
                return connect.Auswertungen.Fuss_5_3;
            }
            set
            {
                connect.Auswertungen.Fuss_5_3 = value;
            }
        }

        public string Fuss_6_1
        {
            get
            {
                return connect.Auswertungen.Fuss_6_1;
            }
            set
            {
                connect.Auswertungen.Fuss_6_1 = value;
            }
        }

        public string Fuss_6_2
        {
            get
            {
                return connect.Auswertungen.Fuss_6_2;
            }
            set
            {
                connect.Auswertungen.Fuss_6_2 = value;
            }
        }

        public string Fuss_6_3
        {
            get
            {
                return connect.Auswertungen.Fuss_6_3;
            }
            set
            {
                connect.Auswertungen.Fuss_6_3 = value;
            }
        }

        public string Berichtskopf_1_1
        {
            get
            {
                return connect.Auswertungen.Berichtskopf_1_1;
            }
            set
            {
                connect.Auswertungen.Berichtskopf_1_1 = value;
            }
        }

        public string Berichtskopf_1_2
        {
            get
            {
                return connect.Auswertungen.Berichtskopf_1_2;
            }
            set
            {
                connect.Auswertungen.Berichtskopf_1_2 = value;
            }
        }

        public string Berichtskopf_1_3
        {
            get
            {
                return connect.Auswertungen.Berichtskopf_1_3;
            }
            set
            {
                connect.Auswertungen.Berichtskopf_1_3 = value;
            }
        }

        public long SKRMdtId
        {
            get
            {
                return connect.Auswertungen.SKRMdtId;
            }
            set
            {
                connect.Auswertungen.SKRMdtId = (int)value;
            }
        }

        #region "Dienst Inventarkarte"

        /// <summary>
        /// Every property in this group is long on this side and int on the connector, so each is
        /// limited to the int range on write, as IDBeg1 is.
        /// </summary>
        public long ConnectionId
        {
            get
            {
                return connect.Auswertungen.ConnectionId;
            }
            set
            {
                connect.Auswertungen.ConnectionId = (int)value;
            }
        }

        public long KanzleiMdtId
        {
            get
            {
                return connect.Auswertungen.KanzleiMdtId;
            }
            set
            {
                connect.Auswertungen.KanzleiMdtId = (int)value;
            }
        }

        /// <summary>
        /// Setting InvKarteBewegungen to 1 stores the int 1 on the connector, and reading it
        /// returns that 1 widened back to long.
        /// </summary>
        public long InvKarteBewegungen
        {
            get
            {
                return connect.Auswertungen.InvKarteBewegungen;
            }
            set
            {
                connect.Auswertungen.InvKarteBewegungen = (int)value;
            }
        }

        public long InvKarteLebenslauf
        {
            get
            {
                return connect.Auswertungen.InvKarteLebenslauf;
            }
            set
            {
                connect.Auswertungen.InvKarteLebenslauf = (int)value;
            }
        }

        public long InvKarteAfaVerlauf
        {
            get
            {
                return connect.Auswertungen.InvKarteAfaVerlauf;
            }
            set
            {
                connect.Auswertungen.InvKarteAfaVerlauf = (int)value;
            }
        }

        public long InvKarteVorjahr
        {
            get
            {
                return connect.Auswertungen.InvKarteVorjahr;
            }

            set
            {
                connect.Auswertungen.InvKarteVorjahr = (int)value;
            }
        }

        public long InvKarteAusgabeumfang
        {
            get
            {
                return connect.Auswertungen.InvKarteAusgabeumfang;
            }
            set
            {
                connect.Auswertungen.InvKarteAusgabeumfang = (int)value;
            }
        }

        #endregion "Dienst Inventarkarte"
        #endregion "properties"

        #region Methodes

        /// <summary>
        /// Takes no arguments. The catch rethrows with a bare throw, which keeps the original stack
        /// trace, so the try block changes nothing about how errors reach the caller. The same
        /// pattern wraps every method in this region.
        /// </summary>
        public void StartAnlAusw()
        {
            try
            {
                connect.Auswertungen.StartAnlAusw();

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This class keeps no header/footer state of its own, so whatever this call sets up stays
        /// on the connector.
        /// </summary>
        public void InitKopfFussDialog()
        {
            try
            {
                connect.Auswertungen.InitKopfFussDialog();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inhalt, Zeile and Spalte are passed exactly as given. No range check happens here, so an
        /// out-of-range row or column is left to the connector.
        /// </summary>
        public void PutKopfFussInhalt(string Inhalt, short Zeile, short Spalte)
        {
            try
            {
                connect.Auswertungen.PutKopfFussInhalt(Inhalt, Zeile, Spalte);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inhalt is passed by reference, so the caller's string goes in and whatever the connector
        /// writes comes back in the same variable.
        /// </summary>
        public void GetKopfFussInhalt(ref string Inhalt, short Zeile, short Spalte)
        {
            try
            {
                connect.Auswertungen.GetKopfFussInhalt(ref Inhalt, Zeile, Spalte);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// KopfFussTyp goes in by value. Leerzeilen, Trennlinie, Filter and the six ZeileAnz counts
        /// are all ref, so their incoming values reach the connector and the values it leaves are
        /// what the caller sees afterwards.
        /// </summary>
        public void ShowKopfFussDialog(short KopfFussTyp,
            ref short Leerzeilen,
            ref short Trennlinie,
            ref short Filter,
            ref short ZeileAnz1,
            ref short ZeileAnz2,
            ref short ZeileAnz3,
            ref short ZeileAnz4,
            ref short ZeileAnz5,
            ref short ZeileAnz6)
        {
            try
            {
                connect.Auswertungen.ShowKopfFussDialog(KopfFussTyp,
                    ref Leerzeilen,
                    ref Trennlinie,
                    ref Filter,
                    ref ZeileAnz1,
                    ref ZeileAnz2,
                    ref ZeileAnz3,
                    ref ZeileAnz4,
                    ref ZeileAnz5,
                    ref ZeileAnz6);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// file is declared ref but is handed to the connector by value, so this method never
        /// changes the caller's variable. The result comes back through ret, which becomes the
        /// method's return value.
        /// </summary>
        public Int32 ConvertRtf(ref string file)
        {
            Int32 ret = 0;
            try
            {
                connect.Auswertungen.ConvertRtf(file, out ret);
                return ret;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Umrechnung eines Importwerts aus einer Fremdwaehrung in EURO
        /// </summary>
        /// <param name="Bereich">Bereich des betreffenden Anlagegutes</param>
        /// <param name="Tabelle">definiert die verarbeitende Tabelle:
        /// 1.anl_anlagekarte
        /// 2. anl_afaberechnung
        /// </param>
        /// <param name="Waehrung">Waehrungsbezeichnung der UMrechnungswaehrung</param>
        /// <param name="Runden">Soll gerundet werden?</param>
        /// <param name="Kurs">Waehrungsumrechnungskurs bezogen auf 1 EURO</param>
        public void UmrechnungFremdwaehrung(Int32 MdtId, Int16 WjId, Int16 Bereich, Int16 Tabelle,
            string Waehrung, Boolean Runden, Double Kurs)
        {
            // The connector takes the rounding choice as Int16, so Runden true becomes 1 and false
            // stays 0. For example, Runden = true with Tabelle = 2 sends iRunden = 1, and all
            // other arguments go over unchanged.
            Int16 iRunden = 0;
            try
            {
                if (Runden)
                    iRunden = 1;
                connect.Auswertungen.UmrechnungFremdwaehrung(MdtId, WjId, Bereich, Tabelle, Waehrung, iRunden, Kurs);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// All eleven arguments reach the connector unchanged and in the same order. Unlike in
        /// UmrechnungFremdwaehrung, Rundung stays a bool here, while FlagPBV and FlagAA are Int32
        /// rather than bool flags.
        /// </summary>
        public void StartUnterjaehrigModul(Int32 MdtId, Int16 WjId, Int16 Bereich, Boolean FlagKonto, Boolean FlagKost,
            Boolean FlagKtr, Boolean FlagFiliale, DateTime AbrufendeMonat, Int32 FlagPBV, Boolean Rundung, Int32 FlagAA)
        {
            try
            {
                connect.Auswertungen.StartUnterjaehrigModul(MdtId, WjId, Bereich, FlagKonto, FlagKost,
                    FlagKtr, FlagFiliale, AbrufendeMonat, FlagPBV, Rundung, FlagAA);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion "methodes"

        /// <summary>
        /// Unlike the methods above, PutParam and GetParam have no try block, and any connector
        /// exception reaches the caller in the same way. Values are addressed only by Kennung, and
        /// nothing is kept in this class.
        /// </summary>
        public void PutParam(Int16 Kennung, String strParam)
        {
            connect.Auswertungen.PutParam(Kennung, strParam);
        }

        /// <summary>
        /// Returns the connector's string for Kennung directly, with no default or caching on this
        /// side.
        /// </summary>
        public String GetParam(Int16 Kennung)
        {
            return connect.Auswertungen.GetParam(Kennung);                
        }

        /// <summary>
        /// AnzahlGruwe, KontoBezTyp and BipoSupport are narrowed to Int32 on write like IDBeg1, so
        /// values outside the int range do not read back as written.
        /// </summary>
        public long AnzahlGruwe
        {
            get
            {
                return connect.Auswertungen.AnzahlGruwe;
            }
            set
            {
                connect.Auswertungen.AnzahlGruwe = (Int32)value;
            }
        }

        public long KontoBezTyp
        {
            get
            {
                return connect.Auswertungen.KontoBezTyp;
            }
            set
            {
                connect.Auswertungen.KontoBezTyp = (Int32)value;
            }
        }
        public long BipoSupport
        {
            get 
            {
                return connect.Auswertungen.BipoSupport;
            }
            set 
            {
                connect.Auswertungen.BipoSupport = (Int32)value;
            }
        }
        public bool BiPo1Ebene
        {
            get 
            {
                return connect.Auswertungen.BiPo1Ebene;
            }
            set 
            {
                connect.Auswertungen.BiPo1Ebene = value;
            }
        }

        /// <summary>
        /// Abrufbegin and Abrufende are bools kept separate from AbrufbeginDatum and
        /// AbrufendeDatum. Those two are strings passed through with no parsing or format check
        /// here, unlike WJBeginn and WJEnde, which carry DateTime values.
        /// </summary>
        public bool Abrufbegin
        {
            get
            {
                return connect.Auswertungen.Abrufbegin;
            }
            set 
            {
                connect.Auswertungen.Abrufbegin = value;
            }
        }
        public bool Abrufende
        {
            get
            {
                return connect.Auswertungen.Abrufende;
            }
            set 
            {
                connect.Auswertungen.Abrufende = value;
            }
        }
        public string AbrufbeginDatum
        {
            get
            {
                return connect.Auswertungen.AbrufbeginDatum;
            }
            set
            {
                connect.Auswertungen.AbrufbeginDatum= value;
            }
        }
        public string AbrufendeDatum
        {
            get
            {
                return connect.Auswertungen.AbrufendeDatum;
            }
            set
            {
                connect.Auswertungen.AbrufendeDatum = value;
            }
        }
    }
}
