/*
 * Builds a list of selectable posting keys for the context's client and fiscal year, and answers
 * yes/no checks on account functions, collective accounts, foreign-currency accounts and factor-2
 * accounts. GetBUSchluesselauswahl first loads every current row of five master tables (posting
 * keys, VAT keys, functions, FSDT, FSDE) into instance buffers. Each posting key is then resolved
 * to a VAT key, the VAT key to function rows, and each function to its FSDT and FSDE rows, with
 * validity dates intersected at each step. The GetSingle* lookups scan those buffers and rely on
 * the sort order the readers give them, so the buffers must be loaded before any lookup. The check
 * methods query the account-function and VAT-key tables directly through filters built by small
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Data;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
   /// <summary>
   /// Holds per-call working state in instance fields during GetBUSchluesselauswahl, so one
   /// instance must not run two of those calls at the same time; the other public and internal
   /// methods use only the injected services.
   /// </summary>
   internal class BuchungsstammdatenBusinessObject
   {
      //===============================================================================================
      #region UstArtXfell
      //===============================================================================================
      private const string UstArtMitFunktion = "M";
      private const string UstArtOhneFkterg = "1";
      // 2=ohne (ohne Hauptfunktion); ohne Ergänzung
      private const string UstArtOhneHfktnr = "2";
      // 3=voll (ohne Hauptfunktion); ohne Ergänzung
      private const string UstArtOhneHfktnrVoll = "3";
      private const string UstArtOhneFunktion = "4";
      #endregion

      //===============================================================================================
      #region MaxAnzLiefLeistArt--FirstAVLiefLeistArt-FirstAMLiefLeistArt
      //===============================================================================================
      private const int MaxAnzLiefLeistArt = 19;      // Anzahl LuL-Art's

      /// <summary>
      /// Start value of LiefLeistArt when the VAT key's HfktTyp is not 2; the loop then counts 1,
      /// 2, … 19 and GetLuLArtGueltigVon maps each value to a start date.
      /// </summary>
      private const short FirstAVLiefLeistArt = 1;    // inner LuL am ersten AV
      /// <summary>
      /// Start value of LiefLeistArt when the VAT key's HfktTyp is 2, giving 101 … 119 across the
      /// loop.
      /// </summary>
      private const short FirstAMLiefLeistArt = 101;  // inner LuL am ersten AM
      #endregion


      //ag 15.12.2003 PRD 4.2.8 excl; jur Zufkunftssicherung der Tabelle "WbStSatzArt"
      private Dictionary<Int16, string> DeWbStSatzArt;


      // Puffer: Stammdaten bleiben während der Hauptsuche erhalten
      private BUSchluesselStammdatenList BuschlStdList;
      /// <summary>
      /// Buffers filled at the start of GetBUSchluesselauswahl and set back to null at its end; the
      /// GetSingle* lookups read only these, so outside that method they find nothing and return
      /// null or an empty list.
      /// </summary>
      private UstSchluesselStammdatenList UschlStdList;
      private FunktionsstammdatenList FunktStdList;
      private FsdtStammdatenList FsdtStdList;
      private FsdeStammdatenList FsdeStdList;

      /// <summary>
      /// Injected services, checked for null in the constructor and never replaced, so every method
      /// can use them without further checks.
      /// </summary>
      private IContextService contextService;
      private IDataAccessService dataAccessService;
      private IExtendedSqlStatementService statementService;

      /// <summary>
      /// All three services are required; Guard.ArgumentNotNull rejects a null one before any field
      /// is set.
      /// </summary>
      public BuchungsstammdatenBusinessObject(IContextService contextService, IDataAccessService dataAccessService, IExtendedSqlStatementService statementService)
      {
         Guard.ArgumentNotNull(contextService, "contextService");
         Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
         Guard.ArgumentNotNull(statementService, "statementService");

         this.contextService = contextService;
         this.dataAccessService = dataAccessService;
         this.statementService = statementService;
      }


      //===============================================================================================
      #region CheckKontofunktion
      //===============================================================================================
      #region GetKontofunktion (Konten)
      //===============================================================================================
      internal IKrwTmpKtoFktList GetKontofunktion(Context context, BsKontenListeParam param)
      {
         // Reads account-function rows whose KtoVon..KtoBis range covers at least one of the given
         // accounts; GetKontenfilter throws a BuchenException unless the list holds 1 to 10
         // accounts.
         IFilter filter = statementService.CreateFilter();
         filter.And.Add(GetKontenfilter(param.Kontonummernliste));

         IKrwTmpKtoFktList krwTmpKtoFktList = dataAccessService.Read<IKrwTmpKtoFktList>(context, filter);

         // The data layer can return null when nothing matches; callers always get a list, empty
         // in that case, so they may test Count without a null check.
         if (krwTmpKtoFktList != null)
         {
            return krwTmpKtoFktList;
         }
         else
         {
            return new KrwTmpKtoFktList();
         }
      }
      #endregion

      //===============================================================================================
      #region GetKontofunktion (Hauptfunktionen)
      //===============================================================================================
      internal IKrwTmpKtoFktList GetKontofunktion(Context context, BsHptfktListeParam param)
      {
         // Same read as the account variant, but the rows are matched on (HFTyp, HFNr) pairs from
         // the main-function list; 1 to 10 pairs are allowed, each pair ORed with the others.
         IFilter filter = statementService.CreateFilter();
         filter.Or.Add(GetHptfktfilter(param.Hauptfunktionenliste));

         IKrwTmpKtoFktList krwTmpKtoFktList = dataAccessService.Read<IKrwTmpKtoFktList>(context, filter);

         if (krwTmpKtoFktList != null)
         {
            return krwTmpKtoFktList;
         }
         else
         {
            return new KrwTmpKtoFktList();
         }
      }
      #endregion

      //===============================================================================================
      #region IsKontoMitHauptfunktion 
      //===============================================================================================
      internal bool IsKontoMitHauptfunktion(Context context, BsKontoMitHptfktParam param)
      {
         // True only if one row both covers one of the accounts in its KtoVon..KtoBis range and
         // carries one of the listed (HFTyp, HFNr) pairs, because the two OR-groups are joined
         // with AND; only existence is queried, no rows are loaded.
         IFilter filter = statementService.CreateFilter();
         filter.And.Add(GetKontenfilter(param.Kontonummernliste));
         filter.And.Add(GetHptfktfilter(param.Hauptfunktionenliste));
         return dataAccessService.Exists<IKrwTmpKtoFktList>(context, filter);
      }
      #endregion

      //===============================================================================================
      #region IsKontoMitFremdwaehrung
      //===============================================================================================
      internal bool IsKontoMitFremdwaehrung(Context context, BsKontenListeParam param)
      {
         // Accepts 1 to 10 account numbers, the same bounds the filter helpers use; anything else
         // raises a BuchenException before a query is built.
         ThrowExceptionIf((param.Kontonummernliste.Count < 1) || (param.Kontonummernliste.Count > 10), "IsKontoMitFremdwaehrung: wrong Parameter");

         IExtendedField kontoNrField = statementService.CreateExtendedField("KontoOPOSFunktion", "KontoNr");
         IExtendedField waehrungField = statementService.CreateExtendedField("KontoOPOSFunktion", "Waehrung");

         IFilter filter = statementService.CreateFilter();
         IFilter filterOr = statementService.CreateFilter();

         // Filterbedingung
         foreach (int kontoNr in param.Kontonummernliste)
         {
            // One equality test per account number, ORed together, so the query matches rows of
            // any listed account.
            filterOr.Or.Add(kontoNrField.Compare(kontoNr));
         }
         filter.And.Add(filterOr);
         // The account group is ANDed with two conditions on Waehrung: the null condition built by
         // CreateIsNullCondition with the flag true, and Waehrung differing from the empty string.
         filter.And.Add(statementService.CreateIsNullCondition(waehrungField, true));
         filter.And.Add(waehrungField.Compare(string.Empty, CompareType.NotEqualTo));

         // Only existence is tested on the KontoOPOSFunktion data, so the result is true as soon
         // as one listed account has a row passing both Waehrung conditions.
         return dataAccessService.Exists<IKontoOPOSFunktionList>(context, filter);
      }
      #endregion

      //===============================================================================================
      // 17.12.2004
      // Prüfung auf Existenz eines Sachkontos bzw. eines vorhandenen Sachkontos mit dem betreffenden
      // Faktor2-Kennzeichen
      //===============================================================================================
      #region IsKontoInFaktor2Info
      //===============================================================================================
      // T&B: BU.BS_TESTSaKontoF2Info
      //===============================================================================================
      public bool IsKontoInFaktor2Info(Context context, BsKontoParam param)
      {
         // The account counts as found if it equals F2Kto1 or F2Kto2 in the account-function data,
         // or in the VAT-key table u_krw_2004; both sources are tested with the same OR pair.
         IExtendedField f2kto1Field = statementService.CreateExtendedField("KrwTmpKtoFkt", "F2Kto1");
         IExtendedField f2kto2Field = statementService.CreateExtendedField("KrwTmpKtoFkt", "F2Kto2");

         IFilter filter = statementService.CreateFilter();

         // Filterbedingung
         filter.And.Add(f2kto1Field.Compare(param.Kontonummer).Or(f2kto2Field.Compare(param.Kontonummer)));

         //ag NEU seit PRD 1.0.22.4.2
         IExtendedDataSource u_krw_2004_dataSource = statementService.CreateExtendedDataSource("u_krw_2004", String.Empty);

         // Fields of the VAT-key table, which GetUstSchluesselStammdaten also reads; this second
         // query has no client or fiscal-year condition, only the account comparison.
         IField f2kto1Field2 = u_krw_2004_dataSource.CreateFieldFromProperty("F2Kto1", string.Empty);
         IField f2kto2Field2 = u_krw_2004_dataSource.CreateFieldFromProperty("F2Kto2", string.Empty);

         IExtendedSelectStatement statement1 = statementService.CreateExtendedSelectStatement();

         statement1.SelectFields.AddField(f2kto1Field2);
         statement1.From = u_krw_2004_dataSource;
         // Only F2Kto1 is selected because the statement is used purely for an existence test.
         statement1.Where.And.Add(f2kto1Field2.Compare(param.Kontonummer).Or(f2kto2Field2.Compare(param.Kontonummer)));

         // The || short-circuits: the second query against u_krw_2004 runs only when the
         // account-function data has no match.
         return dataAccessService.Exists<IKrwTmpKtoFktList>(context, filter) || dataAccessService.Exists(context, statement1);
      }
      #endregion

      //===============================================================================================
      // 24.02.2005
      // Prüfung auf Existenz einer Angabe in TMP_SAMMELZ zu einer Funktion, deren FSDT und FSDE-Bereich
      // letztlich Suchparameter ist.
      //===============================================================================================
      #region GetSammelkontonummer
      //===============================================================================================
      internal int GetSammelkontonummer(Context context, BsSammelfunktionParam param)
      {
         // Finds the collective account for a function type and an FSDE value: the row must have
         // FSDT equal to Funktionstyp and FSDEvon <= Funktionssde <= FSDEbis. Example: type 5, sde
         // 120 matches a row with FSDT 5, range 100..199.
         IFilter filter = statementService.CreateFilter();

         // Filterbedingung
         filter.And.Compare("TMP_SAMMELZ", "FSDT", param.Funktionstyp, CompareType.EqualTo);
         // FSDEvon/FSDEbis form an inclusive range, so both ends match.
         filter.And.Compare("TMP_SAMMELZ", "FSDEvon", param.Funktionssde, CompareType.LessThanOrEqualTo);
         filter.And.Compare("TMP_SAMMELZ", "FSDEbis", param.Funktionssde, CompareType.GreaterThanOrEqualTo);

         ITMP_SAMMELZList tMP_SAMMELZList = dataAccessService.Read<ITMP_SAMMELZList>(context, filter);
         // No matching row is treated as an error: a BuchenException names the type and value in
         // invariant culture, e.g. "(5/120)".
         ThrowExceptionIf((tMP_SAMMELZList == null) || (tMP_SAMMELZList.Count < 1),
            "Missing Sammelkonto (" + param.Funktionstyp.ToString(CultureInfo.InvariantCulture) + "/" + param.Funktionssde.ToString(CultureInfo.InvariantCulture) + ")");

         // The read is unsorted, so if several rows cover the value, which SKtoNr comes back
         // depends on the order the data layer returns.
         return tMP_SAMMELZList[0].SKtoNr;
      }
      #endregion
      //===============================================================================================
      // 31.05.2005 Version
      // Prüfung auf Steuensatz bei Sammelkonten
      //===============================================================================================
      #region IsSammelkontoMitSteuersatz 
      //===============================================================================================
      internal bool IsSammelkontoMitSteuersatz(Context context, BsKontoParam param)
      {
         //EnKo: frmSammelkonten ---> fsdtSammCheckSammelkontoFunk  ---> fstAmBsPassHauptfunktion_checkSachk()
         // 2006-01-24 Buchen.OP.vbp  24.01.06   T&B-Info BS_UST.Form_Wb_Bem_Neu.Form_Load

         BsKontenListeParam param2 = new BsKontenListeParam();

         // Wraps the single account in a list so GetKontofunktion's range filter can be reused;
         // one account is within the 1-to-10 limit.
         param2.Kontonummernliste.Add(param.Kontonummer);

         // Never null, as GetKontofunktion returns an empty list when nothing matches.
         IKrwTmpKtoFktList krwTmpKtoFktList = GetKontofunktion(context, param2);
         // Only the first matching row is looked at, and only when its HFTyp is 4, 6 or 7; any
         // other type, or no row, gives false.
         if ((krwTmpKtoFktList.Count > 0) && ((krwTmpKtoFktList[0].HFTyp == 4) || (krwTmpKtoFktList[0].HFTyp == 6) || (krwTmpKtoFktList[0].HFTyp == 7)))
         {
            // The first row's type, number and FE become the function key; the byte/int values are
            // narrowed to Int16.
            BsFunktionParam param3 = new BsFunktionParam((Int16)krwTmpKtoFktList[0].HFTyp, (Int16)krwTmpKtoFktList[0].HFNr, (Int16)krwTmpKtoFktList[0].FE);
            FunktionsstammdatenList funktionsstammdatenList = GetFunktionsstammdaten(context, param3);
            // True when the first function row found has a non-zero Fsdt; an empty list or Fsdt 0
            // leaves the method returning false.
            if ((funktionsstammdatenList.Count > 0) && (funktionsstammdatenList[0].Fsdt != 0))
               return true;
         }

         return false;
      }
      #endregion

      #endregion

      #region GetBUSchluesselauswahl

      //===============================================================================================
      internal BUSchluesselStammdatenList GetBUSchluesselStammdaten(Kernel.Context context, BsBuschlParam param)
      {
         // The posting-key query runs against the context created by CreateContextNR, using its
         // MdtId, WjBegin and DatabaseInfo, not the values of the passed context.
         Kernel.Context krwContext = contextService.CreateContextNR(context);

         // The order of the SelectFields.Add calls below sets the reader column positions; each
         // idx_n constant must equal the position of the field added just before it, or the reader
         // will decode the wrong column.
         IExtendedDataSource u_krw_BUSchl_dataSource = statementService.CreateExtendedDataSource("u_krw_2040", String.Empty);

         IField mdtIdField = u_krw_BUSchl_dataSource.CreateFieldFromProperty("MdtId", string.Empty);
         IField wjField = u_krw_BUSchl_dataSource.CreateFieldFromProperty("WJ", string.Empty);
         IField delVersionField = u_krw_BUSchl_dataSource.CreateFieldFromProperty("DelVersion", string.Empty);

         IField ibuVonField = u_krw_BUSchl_dataSource.CreateFieldFromProperty("IBUVon", string.Empty);
         IField ibuBisField = u_krw_BUSchl_dataSource.CreateFieldFromProperty("IBUBis", string.Empty);
         IField ibfBSchlField = u_krw_BUSchl_dataSource.CreateFieldFromProperty("IBfBSchl", string.Empty);
         IField ikwUSchlField = u_krw_BUSchl_dataSource.CreateFieldFromProperty("IKwUSchl", string.Empty);
         IField ibfFoBuField = u_krw_BUSchl_dataSource.CreateFieldFromProperty("IBfFoBu", string.Empty);
         IField ibuoBoUField = u_krw_BUSchl_dataSource.CreateFieldFromProperty("IBUoBoU", string.Empty);
         IField ibumBoUField = u_krw_BUSchl_dataSource.CreateFieldFromProperty("IBUmBoU", string.Empty);
         IField ibuoBmUField = u_krw_BUSchl_dataSource.CreateFieldFromProperty("IBUoBmU", string.Empty);

         IExtendedSelectStatement statement1 = statementService.CreateExtendedSelectStatement();

         // idx_0..idx_7 follow the add order one by one; inserting a field means shifting every
         // later index.
         statement1.SelectFields.Add(ibuVonField);
         int idx_0 = 0;
         statement1.SelectFields.Add(ibuBisField);
         int idx_1 = 1;
         statement1.SelectFields.Add(ibfBSchlField);
         int idx_2 = 2;
         statement1.SelectFields.Add(ikwUSchlField);
         int idx_3 = 3;
         statement1.SelectFields.Add(ibfFoBuField);
         int idx_4 = 4;
         statement1.SelectFields.Add(ibuoBoUField);
         int idx_5 = 5;
         statement1.SelectFields.Add(ibumBoUField);
         int idx_6 = 6;
         statement1.SelectFields.Add(ibuoBmUField);
         int idx_7 = 7;

         statement1.From = u_krw_BUSchl_dataSource;

         // Only rows of the current client and of the fiscal year starting at WjBegin are read.
         statement1.Where.And.Add(mdtIdField.Compare(krwContext.MdtId));
         statement1.Where.And.Add(wjField.Compare(krwContext.WjBegin));
         // Only rows whose DelVersion equals Int32.MaxValue are read; rows carrying any other
         // DelVersion are left out.
         statement1.Where.And.Add(delVersionField.Compare(Int32.MaxValue));

         // For a range or exact selection the stored range IBUVon..IBUBis must overlap the
         // requested one: IBUVon <= BUSchluesselBis and IBUBis >= BUSchluesselVon. Example:
         // request 40..45 matches stored 1..99 and 44..50 but not 46..60.
         if (param.Selektionsmenge != BsBuschlParam.Selektion.AlleAktiven)
         {
            // Both conditions together make an interval-overlap test; an exact selection is the
            // same test with Von equal to Bis.
            statement1.Where.And.Add(ibuVonField.Compare(param.BUSchluesselBis, CompareType.LessThanOrEqualTo));
            statement1.Where.And.Add(ibuBisField.Compare(param.BUSchluesselVon, CompareType.GreaterThanOrEqualTo));


            // Any selection other than AlleAktiven, Von__bis or Genau raises a BuchenException
            // before the query runs.
            if (param.Selektionsmenge != BsBuschlParam.Selektion.Von__bis && param.Selektionsmenge != BsBuschlParam.Selektion.Genau)
            {
               ThrowExceptionIf(true, "selection not implemented (BUSchl)");
            }
         }

         // Sorted by the upper bound of each range, which fixes the order in which
         // GetBUSchluesselauswahl expands the ranges and so the order of its result.
         statement1.SortFields.Add(ibuBisField, SortOrder.Ascending);

         BUSchluesselStammdatenList retVal = new BUSchluesselStammdatenList();

         // The reader is disposed by the using block even when decoding throws, e.g. on an
         // unexpected column type.
         using (IDataReader reader = dataAccessService.ExecuteReader(krwContext.DatabaseInfo, statement1))
         {
            while (reader.Read())
            {
               BUSchluesselStammdaten bUSchluesselStammdaten = new BUSchluesselStammdaten();
               retVal.Add(bUSchluesselStammdaten);
               byte flags;
               bUSchluesselStammdaten.BUSchluesselVon = reader.GetInt16(idx_0);
               bUSchluesselStammdaten.BUSchluesselBis = reader.GetInt16(idx_1);
               // IBfBSchl is a bit field: bit 1 gives KzGenUmkehr, bit 2 KzAufzutVst, bit 4
               // KzAufhAutom. Example: 5 sets the first and third flags.
               flags = reader.GetByte(idx_2);
               bUSchluesselStammdaten.KzGenUmkehr = (flags & 1) != 0 ? true : false;
               bUSchluesselStammdaten.KzAufzutVst = (flags & 2) != 0 ? true : false;
               bUSchluesselStammdaten.KzAufhAutom = (flags & 4) != 0 ? true : false;
               // KwUstSchluessel is later subtracted from each posting key in the range to find
               // the VAT key (see GetBUSchluesselauswahl).
               bUSchluesselStammdaten.KwUstSchluessel = reader.GetInt16(idx_3);
               flags = reader.GetByte(idx_4);
               bUSchluesselStammdaten.KzBschlFaktor2 = (flags & 1) != 0 ? true : false;
               bUSchluesselStammdaten.KzUschlFaktor2 = (flags & 2) != 0 ? true : false;
               bUSchluesselStammdaten.KzBschlSkonto = (flags & 4) != 0 ? true : false;
               bUSchluesselStammdaten.KzUschlSkonto = (flags & 8) != 0 ? true : false;
               // The last three columns are copied unchanged; nothing else in this class reads
               // them.
               bUSchluesselStammdaten.BUSchlOhneBOhneU = reader.GetInt16(idx_5);
               bUSchluesselStammdaten.BUSchlMitBOhneU = reader.GetInt16(idx_6);
               bUSchluesselStammdaten.BUSchlOhneBMitU = reader.GetInt16(idx_7);
            }
         }

         return retVal;
      }
      //================================================================================================
      internal UstSchluesselStammdatenList GetUstSchluesselStammdaten(Kernel.Context context, BsUstschlParam param)
      {
         // Unlike the other readers, this one queries with the passed context as is, using its
         // MdtId, WjBegin and DatabaseInfo directly.
         IExtendedDataSource u_krw_UstSchl_dataSource = statementService.CreateExtendedDataSource("u_krw_2004", String.Empty);

         IField mdtIdField = u_krw_UstSchl_dataSource.CreateFieldFromProperty("MdtId", string.Empty);
         IField wjField = u_krw_UstSchl_dataSource.CreateFieldFromProperty("WJ", string.Empty);
         IField delVersionField = u_krw_UstSchl_dataSource.CreateFieldFromProperty("DelVersion", string.Empty);

         IField uSchlField = u_krw_UstSchl_dataSource.CreateFieldFromProperty("USchl", string.Empty);
         IField hfTypField = u_krw_UstSchl_dataSource.CreateFieldFromProperty("HFTyp", string.Empty);
         IField hfNrField = u_krw_UstSchl_dataSource.CreateFieldFromProperty("HFNr", string.Empty);
         IField feField = u_krw_UstSchl_dataSource.CreateFieldFromProperty("FE", string.Empty);
         IField f2ProzField = u_krw_UstSchl_dataSource.CreateFieldFromProperty("F2Proz", string.Empty);
         IField f2ProzNKSField = u_krw_UstSchl_dataSource.CreateFieldFromProperty("F2ProzNKS", string.Empty);
         IField f2kto1Field = u_krw_UstSchl_dataSource.CreateFieldFromProperty("F2Kto1", string.Empty);
         IField f2kto2Field = u_krw_UstSchl_dataSource.CreateFieldFromProperty("F2Kto2", string.Empty);
         IField skiKennzField = u_krw_UstSchl_dataSource.CreateFieldFromProperty("SKIKennz", string.Empty);
         IField eGFArtField = u_krw_UstSchl_dataSource.CreateFieldFromProperty("EGFArt", string.Empty);
         IField uSchlArtField = u_krw_UstSchl_dataSource.CreateFieldFromProperty("USchlArt", string.Empty);

         IExtendedSelectStatement statement1 = statementService.CreateExtendedSelectStatement();

         statement1.SelectFields.Add(uSchlField);
         int idx_0 = 0;
         statement1.SelectFields.Add(hfTypField);
         int idx_1 = 1;
         statement1.SelectFields.Add(hfNrField);
         int idx_2 = 2;
         statement1.SelectFields.Add(feField);
         int idx_3 = 3;
         statement1.SelectFields.Add(f2ProzField);
         int idx_4 = 4;
         statement1.SelectFields.Add(f2ProzNKSField);
         int idx_5 = 5;
         statement1.SelectFields.Add(f2kto1Field);
         int idx_6 = 6;
         statement1.SelectFields.Add(f2kto2Field);
         int idx_7 = 7;
         statement1.SelectFields.Add(skiKennzField);
         int idx_8 = 8;
         statement1.SelectFields.Add(eGFArtField);
         int idx_9 = 9;
         statement1.SelectFields.Add(uSchlArtField);
         int idx_10 = 10;

         statement1.From = u_krw_UstSchl_dataSource;

         // Same client, fiscal-year and DelVersion conditions as the posting-key read.
         statement1.Where.And.Add(mdtIdField.Compare(context.MdtId));
         statement1.Where.And.Add(wjField.Compare(context.WjBegin));
         statement1.Where.And.Add(delVersionField.Compare(Int32.MaxValue));

         // For Von__bis the VAT key must lie within UstSchluesselVon..UstSchluesselBis inclusive;
         // GetBUSchluesselauswahl passes a default parameter, relying on its Selektionsmenge to
         // load the whole table.
         if (param.Selektionsmenge != BsUstschlParam.Selektion.AlleAktiven)
         {
            statement1.Where.And.Add(uSchlField.Compare(param.UstSchluesselVon, CompareType.GreaterThanOrEqualTo));
            statement1.Where.And.Add(uSchlField.Compare(param.UstSchluesselBis, CompareType.LessThanOrEqualTo));

            // Only AlleAktiven and Von__bis are handled; any other selection raises a
            // BuchenException.
            if (param.Selektionsmenge != BsUstschlParam.Selektion.Von__bis)
            {
               ThrowExceptionIf(true, "selection not implemented (UstSchl)");
            }
         }

         // Ascending USchl order is required by GetSingleUstschluesselStammdaten, which stops
         // scanning as soon as it passes the wanted key.
         statement1.SortFields.Add(uSchlField, SortOrder.Ascending);

         UstSchluesselStammdatenList retVal = new UstSchluesselStammdatenList();

         using (IDataReader reader = dataAccessService.ExecuteReader(context.DatabaseInfo, statement1))
         {
            while (reader.Read())
            {
               // HFTyp is read as a byte and HFNr as an int narrowed to short; they are read first
               // so the row can be skipped before an object is built.
               short hftyp = reader.GetByte(idx_1);
               short hfnr = (short)reader.GetInt32(idx_2);

               //tf: Fiktiver USchl
               if ((hftyp == 3) && (hfnr == 12))
                  continue;

               UstSchluesselStammdaten ustSchluesselStammdaten = new UstSchluesselStammdaten();
               retVal.Add(ustSchluesselStammdaten);
               ustSchluesselStammdaten.UstSchluessel = reader.GetInt16(idx_0);
               ustSchluesselStammdaten.HfktTyp = hftyp;
               ustSchluesselStammdaten.HfktNummer = hfnr;
               ustSchluesselStammdaten.HfktErgaenzung = (short)reader.GetInt32(idx_3);
               // F2Proz is stored as a scaled integer and F2ProzNKS as its decimal places; the
               // block below divides by 10 that many times. Example: 1250 with 2 places becomes
               // 12.50.
               ustSchluesselStammdaten.F2Prozentsatz = reader.GetInt64(idx_4);
               {
                  // Dividing a decimal by 10 is exact, so no rounding creeps in; a count of 0
                  // leaves the value as read.
                  int ktst = reader.GetByte(idx_5);
                  decimal x = ustSchluesselStammdaten.F2Prozentsatz;

                  while (ktst > 0)
                  {
                     x = x / 10;
                     ktst--;
                  }

                  // The scaled value replaces the raw integer stored a few lines above.
                  ustSchluesselStammdaten.F2Prozentsatz = x;
               }

               ustSchluesselStammdaten.F2Konto1 = reader.GetInt32(idx_6);
               ustSchluesselStammdaten.F2Konto2 = reader.GetInt32(idx_7);
               ustSchluesselStammdaten.SkiKennzeichen = reader.GetString(idx_8);
               // EGFArt is only mapped to a flag: any non-zero byte makes the VAT key invisible.
               ustSchluesselStammdaten.KzUnsichtbar = reader.GetByte(idx_9) != 0 ? true : false;
               ustSchluesselStammdaten.UstSchluesselart = reader.GetString(idx_10);
            }
         }

         return retVal;
      }
      //================================================================================================
      internal BUSchluesselauswahlList GetBUSchluesselauswahl(Kernel.Context context, BsBuschlParam param,
                                                              IMetaDataService metaDataService)
      {
         // The result list is filled only by AddOneUstSchluessel, one entry per posting key,
         // delivery type, function and FSDE period combination.
         BUSchluesselauswahlList buschlAuswList = new BUSchluesselauswahlList();

         // The single-value enumeration with this metadata id feeds the mapping from tax-rate type
         // numbers to display text used in AddOneUstSchluessel.
         Torderel.Framework.Dataelements.ISingleValueEnumerationDataelement dataelement = metaDataService.GetDataelement<Torderel.Framework.Dataelements.ISingleValueEnumerationDataelement>(1547);

         // Rebuilt on every call; when the enumeration is missing or empty the dictionary stays
         // empty and SteuersatzartStr ends up null for all entries.
         DeWbStSatzArt = new Dictionary<Int16, string>();

         if (dataelement != null && dataelement.SingleValues != null && dataelement.SingleValues.Count > 0)
         {
            foreach (Torderel.Framework.Dataelements.ISingleValue singvalue in dataelement.SingleValues)
            {
               // InternalValue is converted to Int16 in invariant culture; Dictionary.Add throws
               // on a repeated key, so each internal value must occur once.
               DeWbStSatzArt.Add(Convert.ToInt16(singvalue.InternalValue, CultureInfo.InvariantCulture), singvalue.MeaningValue);
            }
         }

         // Hauptsuche
         BuschlStdList = GetBUSchluesselStammdaten(context, param);
         // All four lookup buffers are loaded whole with default parameters; the GetSingle*
         // lookups below depend on the sort order each reader applies, and must not run before
         // these assignments.
         UschlStdList = GetUstSchluesselStammdaten(context, new BsUstschlParam());
         FunktStdList = GetFunktionsstammdaten(context, new BsFunktionParam());
         FsdtStdList = GetFsdtStammdaten(context, new BsFsdtParam());
         FsdeStdList = GetFsdeStammdaten(context, new BsFsdeParam());

         // One instance is reused for every key; AddOneUstSchluessel copies its fields into a new
         // entry, so overwriting it on the next pass does not change entries already added.
         BUSchluesselauswahl buslCommon = new BUSchluesselauswahl();

         foreach (BUSchluesselStammdaten buschlstd in BuschlStdList)
         {
            // BuSchl-Bereich
            for (short buschl = buschlstd.BUSchluesselVon; buschl <= buschlstd.BUSchluesselBis; buschl++)
            {
               // User-Bereich
               if (buschl < param.BUSchluesselVon || param.BUSchluesselBis < buschl)
                  continue;

               //tf: Modulo 100 für 100 - 9999
               UstSchluesselStammdaten uschlstd = GetSingleUstschluesselStammdaten((short)((buschl - buschlstd.KwUstSchluessel + 100) % 100));

               // The VAT key is (buschl - KwUstSchluessel + 100) % 100, so it always falls in
               // 0..99 when the difference is between -100 and 99. Example: buschl 2419 with
               // KwUstSchluessel 2400 gives (19 + 100) % 100 = 19. A key missing from the buffer
               // (including skipped rows) drops that posting key.
               if (uschlstd == null)
                  continue;

               // Fields shared by every entry of this posting key; LiefLeistArt and the dates are
               // set separately per branch below.
               buslCommon.BUSchluessel = buschl;
               buslCommon.KzGenUmkehr = buschlstd.KzGenUmkehr;
               buslCommon.KzAufzutVst = buschlstd.KzAufzutVst;
               buslCommon.KzAufhAutom = buschlstd.KzAufhAutom;
               buslCommon.UstSchluessel = uschlstd.UstSchluessel;
               buslCommon.UstSchluesselart = uschlstd.UstSchluesselart;

               // zusätzl. Funktionen, die nur bei bestimmten UstArt's auftreten
               if (buslCommon.UstSchluesselart == UstArtOhneHfktnr || buslCommon.UstSchluesselart == UstArtOhneHfktnrVoll)
               {
                  // erster LuL-Satz im UstSchlTab je nach BuSchl-Art (EU-Land; ...)
                  short uschlneu = (short)(uschlstd.HfktNummer + 1);
                  // uschlneu starts one past the VAT key's HfktNummer, so a key with HfktNummer 50
                  // probes VAT keys 51, 52 … 69 while LiefLeistArt runs 1..19 (or 101..119 when
                  // HfktTyp is 2).
                  buslCommon.LiefLeistArt = (short)(uschlstd.HfktTyp == 2 ? FirstAMLiefLeistArt : FirstAVLiefLeistArt);

                  // LuL-Art's
                  for (int lularttest = 0; lularttest < MaxAnzLiefLeistArt; lularttest++)
                  {
                     // Reassigning uschlstd means later code in this posting key works with the
                     // probed key; a missing key is simply skipped and the loop still advances.
                     uschlstd = GetSingleUstschluesselStammdaten(uschlneu);

                     if (uschlstd != null)
                     {
                        // The start date depends on LiefLeistArt and on the probed key's
                        // HfktErgaenzung, then is raised to param.DatumVon if it is earlier.
                        buslCommon.DatumVon = GetLuLArtGueltigVon(buslCommon.LiefLeistArt, uschlstd.HfktErgaenzung);

                        if (buslCommon.DatumVon < param.DatumVon)
                           buslCommon.DatumVon = param.DatumVon;

                        // The end date is a fixed far-future value, lowered to param.DatumBis if
                        // that is earlier.
                        buslCommon.DatumBis = GetLuLArtGueltigBis();

                        if (buslCommon.DatumBis > param.DatumBis)
                           buslCommon.DatumBis = param.DatumBis;

                        // An empty window (start after end) adds nothing. Example: a type whose
                        // start lies after param.DatumBis is left out for this request.
                        if (buslCommon.DatumVon <= buslCommon.DatumBis)
                           AddOneUstSchluessel(buslCommon, uschlstd, buschlAuswList);
                     }

                     // Both counters move together whether or not the probe found a key, keeping
                     // VAT key and LiefLeistArt aligned.
                     uschlneu++;
                     buslCommon.LiefLeistArt++;

                  } // LuL-Art's
               }
               else
               {
                  // For all other VAT key types there is no delivery type: LiefLeistArt 0 and the
                  // requested period are used unchanged.
                  buslCommon.LiefLeistArt = 0;
                  buslCommon.DatumVon = param.DatumVon;
                  buslCommon.DatumBis = param.DatumBis;
                  AddOneUstSchluessel(buslCommon, uschlstd, buschlAuswList);
               }

            } // BuSchl-Bereich

         }

         // release stored buffers
         FsdeStdList = null;
         // Dropping the buffers frees the loaded tables; any GetSingle* lookup after this returns
         // null or an empty list.
         FsdtStdList = null;
         FunktStdList = null;
         UschlStdList = null;
         BuschlStdList = null;
         DeWbStSatzArt = null;

         return buschlAuswList;
      }
      #endregion

      #region GetFunktion
      //================================================================================================
      internal FunktionsstammdatenList GetFunktionsstammdaten(Context context, BsFunktionParam param)
      {
         // Works on the CreateContextNR context, like the posting-key, FSDT and FSDE readers.
         Context krwContext = contextService.CreateContextNR(context);

         // As in the other readers, each idx_n must equal the position of the field added just
         // before it.
         IExtendedDataSource u_krw_Funktion_dataSource = statementService.CreateExtendedDataSource("u_krw_2041", string.Empty);

         IField mdtIdField = u_krw_Funktion_dataSource.CreateFieldFromProperty("MdtId", string.Empty);
         IField wjField = u_krw_Funktion_dataSource.CreateFieldFromProperty("WJ", string.Empty);
         IField delVersionField = u_krw_Funktion_dataSource.CreateFieldFromProperty("DelVersion", string.Empty);

         IField iHfTypField = u_krw_Funktion_dataSource.CreateFieldFromProperty("IHfTyp", string.Empty);
         IField iHfNrField = u_krw_Funktion_dataSource.CreateFieldFromProperty("IHfNr", string.Empty);
         IField iFeVonField = u_krw_Funktion_dataSource.CreateFieldFromProperty("IFeVon", string.Empty);
         IField iFeBisField = u_krw_Funktion_dataSource.CreateFieldFromProperty("IFeBis", string.Empty);
         IField iDatumVonField = u_krw_Funktion_dataSource.CreateFieldFromProperty("IDatumVon", string.Empty);
         IField iDatumBisField = u_krw_Funktion_dataSource.CreateFieldFromProperty("IDatumBis", string.Empty);
         IField iStRTypField = u_krw_Funktion_dataSource.CreateFieldFromProperty("IStRTyp", string.Empty);
         IField iF2KennungField = u_krw_Funktion_dataSource.CreateFieldFromProperty("IF2Kennung", string.Empty);
         IField iFsdtGrundbuField = u_krw_Funktion_dataSource.CreateFieldFromProperty("IFsdtGrundbu", string.Empty);
         IField iFsdtF2BuField = u_krw_Funktion_dataSource.CreateFieldFromProperty("IFsdtF2Bu", string.Empty);
         IField iFsdtSkontbuField = u_krw_Funktion_dataSource.CreateFieldFromProperty("IFsdtSkontbu", string.Empty);
         IField iFsdtLawibuField = u_krw_Funktion_dataSource.CreateFieldFromProperty("IFsdtLawibu", string.Empty);
         IField iKwFsdeField = u_krw_Funktion_dataSource.CreateFieldFromProperty("IKwFsde", string.Empty);
         IField iOvtField = u_krw_Funktion_dataSource.CreateFieldFromProperty("IOvt", string.Empty);
         IField iFunktionstypField = u_krw_Funktion_dataSource.CreateFieldFromProperty("IFunktionstyp", string.Empty);
         IField iFktBeschrField = u_krw_Funktion_dataSource.CreateFieldFromProperty("IFktBeschr", string.Empty);

         IExtendedSelectStatement statement1 = statementService.CreateExtendedSelectStatement();

         statement1.SelectFields.Add(iHfTypField);
         int idx_0 = 0;
         statement1.SelectFields.Add(iHfNrField);
         int idx_1 = 1;
         statement1.SelectFields.Add(iFeVonField);
         int idx_2 = 2;
         statement1.SelectFields.Add(iFeBisField);
         int idx_3 = 3;
         statement1.SelectFields.Add(iDatumVonField);
         int idx_4 = 4;
         statement1.SelectFields.Add(iDatumBisField);
         int idx_5 = 5;
         statement1.SelectFields.Add(iStRTypField);
         int idx_6 = 6;
         statement1.SelectFields.Add(iF2KennungField);
         int idx_7 = 7;
         statement1.SelectFields.Add(iFsdtGrundbuField);
         int idx_8 = 8;
         statement1.SelectFields.Add(iFsdtF2BuField);
         int idx_9 = 9;
         statement1.SelectFields.Add(iFsdtSkontbuField);
         int idx_10 = 10;
         statement1.SelectFields.Add(iFsdtLawibuField);
         int idx_11 = 11;
         statement1.SelectFields.Add(iKwFsdeField);
         int idx_12 = 12;
         statement1.SelectFields.Add(iOvtField);
         int idx_13 = 13;
         statement1.SelectFields.Add(iFunktionstypField);
         int idx_14 = 14;
         statement1.SelectFields.Add(iFktBeschrField);
         int idx_15 = 15;

         statement1.From = u_krw_Funktion_dataSource;

         statement1.Where.And.Add(mdtIdField.Compare(krwContext.MdtId));
         statement1.Where.And.Add(wjField.Compare(krwContext.WjBegin));
         statement1.Where.And.Add(delVersionField.Compare(Int32.MaxValue));


         // The selection levels nest: each level keeps the conditions of the levels above it and
         // adds one more, and reaching the innermost level with an unknown value throws.
         if (param.Selektionsmenge != BsFunktionParam.Selektion.AlleAktiven)
         {
            // Nur_Typ filters on IHfTyp only.
            statement1.Where.And.Add(iHfTypField.Compare((byte)param.HfktTyp));

            // Nur_Typ_Typnummer adds the function number.
            if (param.Selektionsmenge != BsFunktionParam.Selektion.Nur_Typ)
            {
               statement1.Where.And.Add(iHfNrField.Compare((int)param.HfktNummer));

               // Ohne_Datum adds HfktErgaenzung within IFeVon..IFeBis inclusive.
               if (param.Selektionsmenge != BsFunktionParam.Selektion.Nur_Typ_Typnummer)
               {
                  statement1.Where.And.Add(iFeVonField.Compare((int)param.HfktErgaenzung, CompareType.LessThanOrEqualTo));
                  statement1.Where.And.Add(iFeBisField.Compare((int)param.HfktErgaenzung, CompareType.GreaterThanOrEqualTo));

                  // Ohne_F2Kz adds the date check; any deeper or unknown selection value reaches
                  // the exception below.
                  if (param.Selektionsmenge != BsFunktionParam.Selektion.Ohne_Datum)
                  {
                     // Dates are stored as integers in the form made by
                     // DateTimeHelper.ConvertDateTimeToJJJJMMTT, so the comparisons below work on
                     // those integers and need the same conversion on both sides.
                     int jjjjmmtt = DateTimeHelper.ConvertDateTimeToJJJJMMTT(param.Datum);

                     statement1.Where.And.Add(iDatumVonField.Compare(jjjjmmtt, CompareType.LessThanOrEqualTo));
                     statement1.Where.And.Add(iDatumBisField.Compare(jjjjmmtt, CompareType.GreaterThanOrEqualTo));

                     // All conditions are already added when this throws, but the statement is
                     // then never run.
                     if (param.Selektionsmenge != BsFunktionParam.Selektion.Ohne_F2Kz)
                     {
                        ThrowExceptionIf(true, "selection not implemented (Funktion)");
                     }
                  }
               }
            }
         }

         // Sort order HfTyp, HfNr, FeBis, DatumBis is what GetSingleFunktionsstammdaten relies on
         // to stop early; changing it can make that lookup miss rows.
         statement1.SortFields.Add(iHfTypField, SortOrder.Ascending);
         statement1.SortFields.Add(iHfNrField, SortOrder.Ascending);
         statement1.SortFields.Add(iFeBisField, SortOrder.Ascending);
         statement1.SortFields.Add(iDatumBisField, SortOrder.Ascending);

         FunktionsstammdatenList retVal = new FunktionsstammdatenList();

         // The reader is disposed by the using block even if a conversion throws.
         using (IDataReader reader = dataAccessService.ExecuteReader(krwContext.DatabaseInfo, statement1))
         {
            while (reader.Read())
            {
               Funktionsstammdaten funktionsstammdaten = new Funktionsstammdaten();
               retVal.Add(funktionsstammdaten);

               funktionsstammdaten.HfktTyp = reader.GetByte(idx_0);
               funktionsstammdaten.HfktNummer = (short)reader.GetInt32(idx_1);
               funktionsstammdaten.HfktErgaenzungVon = (short)reader.GetInt32(idx_2);
               funktionsstammdaten.HfktErgaenzungBis = (short)reader.GetInt32(idx_3);

               // Integer dates are turned back into DateTime values so the lookups can compare
               // them with request periods.
               funktionsstammdaten.DatumVon = DateTimeHelper.ConvertJJJJMMTTToDateTime(reader.GetInt32(idx_4));
               funktionsstammdaten.DatumBis = DateTimeHelper.ConvertJJJJMMTTToDateTime(reader.GetInt32(idx_5));

               funktionsstammdaten.SteuerrechnTyp = reader.GetByte(idx_6);
               funktionsstammdaten.Faktor2Typ = reader.GetByte(idx_7);
               // Fsdt comes from the IFsdtGrundbu column; AddOneUstSchluessel uses it to find the
               // FSDT row, and IsSammelkontoMitSteuersatz tests it for zero.
               funktionsstammdaten.Fsdt = (short)reader.GetInt32(idx_8);
               funktionsstammdaten.FsdtSkonto = (short)reader.GetInt32(idx_10);
               funktionsstammdaten.FsdtIndivFaktor2 = (short)reader.GetInt32(idx_9);
               funktionsstammdaten.FsdtAutomFaktor2 = (short)reader.GetInt32(idx_11);
               funktionsstammdaten.OffsetFsde = (short)reader.GetInt32(idx_12);
               funktionsstammdaten.OposVerarbTyp = (short)reader.GetInt32(idx_13);
               // Funktionstyp and Funktionstext are copied into each selection entry; the text is
               // the base for the composed Funktionstext.
               funktionsstammdaten.Funktionstyp = (short)reader.GetInt32(idx_14);
               funktionsstammdaten.Funktionstext = reader.GetString(idx_15);
            }
         }

         return retVal;
      }
      //================================================================================================
      internal FsdtStammdatenList GetFsdtStammdaten(Context context, BsFsdtParam param)
      {
         // Same pattern as the other readers: CreateContextNR context, current client, fiscal year
         // and DelVersion Int32.MaxValue.
         Context krwContext = contextService.CreateContextNR(context);

         IExtendedDataSource u_krw_Fsdt_dataSource = statementService.CreateExtendedDataSource("u_krw_2042", string.Empty);

         IField mdtIdField = u_krw_Fsdt_dataSource.CreateFieldFromProperty("MdtId", string.Empty);
         IField wjField = u_krw_Fsdt_dataSource.CreateFieldFromProperty("WJ", string.Empty);
         IField delVersionField = u_krw_Fsdt_dataSource.CreateFieldFromProperty("DelVersion", string.Empty);

         IField iFsdtField = u_krw_Fsdt_dataSource.CreateFieldFromProperty("IFsdt", string.Empty);
         IField iFvtField = u_krw_Fsdt_dataSource.CreateFieldFromProperty("IFvt", string.Empty);
         IField iEGStTbField = u_krw_Fsdt_dataSource.CreateFieldFromProperty("IEGStTb", string.Empty);
         IField iEGInfoField = u_krw_Fsdt_dataSource.CreateFieldFromProperty("IEGInfo", string.Empty);
         IField iBNKzUmsField = u_krw_Fsdt_dataSource.CreateFieldFromProperty("IBNKzUms", string.Empty);
         IField iBfFsdtField = u_krw_Fsdt_dataSource.CreateFieldFromProperty("IBfFsdt", string.Empty);
         IField iBNKzStmField = u_krw_Fsdt_dataSource.CreateFieldFromProperty("IBNKzStm", string.Empty);
         IField iHkKzStsField = u_krw_Fsdt_dataSource.CreateFieldFromProperty("IHkKzSts", string.Empty);
         IField iFTypSam1Field = u_krw_Fsdt_dataSource.CreateFieldFromProperty("IFTypSam1", string.Empty);
         IField iFTypSam2Field = u_krw_Fsdt_dataSource.CreateFieldFromProperty("IFTypSam2", string.Empty);
         IField iFTypSam3Field = u_krw_Fsdt_dataSource.CreateFieldFromProperty("IFTypSam3", string.Empty);
         IField iFTypSam4Field = u_krw_Fsdt_dataSource.CreateFieldFromProperty("IFTypSam4", string.Empty);

         IExtendedSelectStatement statement1 = statementService.CreateExtendedSelectStatement();

         statement1.SelectFields.Add(iFsdtField);
         int idx_0 = 0;
         statement1.SelectFields.Add(iFvtField);
         int idx_1 = 1;
         statement1.SelectFields.Add(iEGStTbField);
         int idx_2 = 2;
         statement1.SelectFields.Add(iEGInfoField);
         int idx_3 = 3;
         statement1.SelectFields.Add(iBNKzUmsField);
         int idx_4 = 4;
         statement1.SelectFields.Add(iBfFsdtField);
         int idx_5 = 5;
         statement1.SelectFields.Add(iBNKzStmField);
         int idx_6 = 6;
         statement1.SelectFields.Add(iHkKzStsField);
         int idx_7 = 7;
         statement1.SelectFields.Add(iFTypSam1Field);
         int idx_8 = 8;
         statement1.SelectFields.Add(iFTypSam2Field);
         int idx_9 = 9;
         statement1.SelectFields.Add(iFTypSam3Field);
         int idx_10 = 10;
         statement1.SelectFields.Add(iFTypSam4Field);
         int idx_11 = 11;


         statement1.From = u_krw_Fsdt_dataSource;

         statement1.Where.And.Add(mdtIdField.Compare(krwContext.MdtId));
         statement1.Where.And.Add(wjField.Compare(krwContext.WjBegin));
         statement1.Where.And.Add(delVersionField.Compare(Int32.MaxValue));

         // Genau selects exactly one FSDT value; anything other than AlleAktiven or Genau raises a
         // BuchenException.
         if (param.Selektionsmenge != BsFsdtParam.Selektion.AlleAktiven)
         {
            statement1.Where.And.Add(iFsdtField.Compare((int)param.Fsdt));

            if (param.Selektionsmenge != BsFsdtParam.Selektion.Genau)
            {
               ThrowExceptionIf(true, "selection not implemented (Fsdt)");
            }
         }

         // Ascending FSDT order lets GetSingleFsdtStammdaten stop as soon as it passes the wanted
         // value.
         statement1.SortFields.Add(iFsdtField, SortOrder.Ascending);

         FsdtStammdatenList retVal = new FsdtStammdatenList();

         using (IDataReader reader = dataAccessService.ExecuteReader(krwContext.DatabaseInfo, statement1))
         {
            while (reader.Read())
            {
               FsdtStammdaten fsdtStammdaten = new FsdtStammdaten();
               retVal.Add(fsdtStammdaten);

               fsdtStammdaten.Fsdt = (short)reader.GetInt32(idx_0);
               fsdtStammdaten.Fvt = (short)reader.GetInt32(idx_1);

               fsdtStammdaten.EuSteuertatbestand = (short)reader.GetInt32(idx_2);

               fsdtStammdaten.EuInfoArt = reader.GetByte(idx_3);


               fsdtStammdaten.BNKennzUmsatz = reader.GetString(idx_4);
               // IBfFsdt bits: 1 KzMitEuLand, 2 KzMitSteuersatz, 4 KzMitSammelkonto, 8
               // KzMitUstvaKonto. Example: 3 sets the first two.
               byte flags = reader.GetByte(idx_5);
               fsdtStammdaten.KzMitEuLand = (flags & 1) != 0 ? true : false;
               fsdtStammdaten.KzMitSteuersatz = (flags & 2) != 0 ? true : false;
               fsdtStammdaten.KzMitSammelkonto = (flags & 4) != 0 ? true : false;
               fsdtStammdaten.KzMitUstvaKonto = (flags & 8) != 0 ? true : false;
               fsdtStammdaten.BNKennzSteuermult = reader.GetString(idx_6);
               fsdtStammdaten.HerkunftSteuersatz = reader.GetByte(idx_7);

               // Up to four collective function types; zero means no entry, so SammelFkttypList
               // holds only the non-zero ones in column order, e.g. 7, 0, 9, 0 gives [7, 9].
               short ftyp0 = (short)reader.GetInt32(idx_8);

               if (ftyp0 != 0)
                  fsdtStammdaten.SammelFkttypList.Add(ftyp0);

               short ftyp1 = (short)reader.GetInt32(idx_9);

               if (ftyp1 != 0)
                  fsdtStammdaten.SammelFkttypList.Add(ftyp1);

               short ftyp2 = (short)reader.GetInt32(idx_10);

               if (ftyp2 != 0)
                  fsdtStammdaten.SammelFkttypList.Add(ftyp2);

               short ftyp3 = (short)reader.GetInt32(idx_11);

               if (ftyp3 != 0)
                  fsdtStammdaten.SammelFkttypList.Add(ftyp3);
            }
         }

         return retVal;
      }
      //================================================================================================
      internal FsdeStammdatenList GetFsdeStammdaten(Context context, BsFsdeParam param)
      {
         // Reads the FSDE ranges with validity periods, tax rates and multipliers.
         Context krwContext = contextService.CreateContextNR(context);

         IExtendedDataSource u_krw_Fsde_dataSource = statementService.CreateExtendedDataSource("u_krw_2044", string.Empty);

         IField mdtIdField = u_krw_Fsde_dataSource.CreateFieldFromProperty("MdtId", string.Empty);
         IField wjField = u_krw_Fsde_dataSource.CreateFieldFromProperty("WJ", string.Empty);
         IField delVersionField = u_krw_Fsde_dataSource.CreateFieldFromProperty("DelVersion", string.Empty);

         IField iFsdeVonField = u_krw_Fsde_dataSource.CreateFieldFromProperty("IFsdeVon", string.Empty);
         IField iFsdeBisField = u_krw_Fsde_dataSource.CreateFieldFromProperty("IFsdeBis", string.Empty);
         IField iGueltigVonField = u_krw_Fsde_dataSource.CreateFieldFromProperty("IGueltigVon", string.Empty);
         IField iGueltigBisField = u_krw_Fsde_dataSource.CreateFieldFromProperty("IGueltigBis", string.Empty);
         IField iFsdeTypField = u_krw_Fsde_dataSource.CreateFieldFromProperty("IFsdeTyp", string.Empty);
         IField iBfFsdeField = u_krw_Fsde_dataSource.CreateFieldFromProperty("IBfFsde", string.Empty);
         IField iBemGrRKzField = u_krw_Fsde_dataSource.CreateFieldFromProperty("IBemGrRKz", string.Empty);
         IField iMultBemField = u_krw_Fsde_dataSource.CreateFieldFromProperty("IMultBem", string.Empty);
         IField iStSatzArtField = u_krw_Fsde_dataSource.CreateFieldFromProperty("IStSatzArt", string.Empty);
         IField iFsdeZUnabhField = u_krw_Fsde_dataSource.CreateFieldFromProperty("IFsdeZUnabh", string.Empty);
         IField iEULandField = u_krw_Fsde_dataSource.CreateFieldFromProperty("IEULand", string.Empty);
         IField iSteuersatzField = u_krw_Fsde_dataSource.CreateFieldFromProperty("ISteuersatz", string.Empty);
         IField iMultBruttoField = u_krw_Fsde_dataSource.CreateFieldFromProperty("IMultBrutto", string.Empty);
         IField iNksMultBrutField = u_krw_Fsde_dataSource.CreateFieldFromProperty("INksMultBrut", string.Empty);
         IField iMultNettoField = u_krw_Fsde_dataSource.CreateFieldFromProperty("IMultNetto", string.Empty);
         IField iNksMultNetField = u_krw_Fsde_dataSource.CreateFieldFromProperty("INksMultNet", string.Empty);
         IField iMultAltteileField = u_krw_Fsde_dataSource.CreateFieldFromProperty("IMultAltteile", string.Empty);
         IField iNksMultAlttField = u_krw_Fsde_dataSource.CreateFieldFromProperty("INksMultAltt", string.Empty);
         IField iSubventSatzField = u_krw_Fsde_dataSource.CreateFieldFromProperty("ISubventSatz", string.Empty);
         IField iMultSubventField = u_krw_Fsde_dataSource.CreateFieldFromProperty("IMultSubvent", string.Empty);
         IField iNksMultSubvField = u_krw_Fsde_dataSource.CreateFieldFromProperty("INksMultSubv", string.Empty);

         IExtendedSelectStatement statement1 = statementService.CreateExtendedSelectStatement();

         statement1.SelectFields.Add(iFsdeVonField);
         int idx_0 = 0;
         statement1.SelectFields.Add(iFsdeBisField);
         int idx_1 = 1;
         statement1.SelectFields.Add(iGueltigVonField);
         int idx_2 = 2;
         statement1.SelectFields.Add(iGueltigBisField);
         int idx_3 = 3;
         statement1.SelectFields.Add(iFsdeTypField);
         int idx_4 = 4;
         statement1.SelectFields.Add(iBfFsdeField);
         int idx_5 = 5;
         statement1.SelectFields.Add(iBemGrRKzField);
         int idx_6 = 6;
         statement1.SelectFields.Add(iMultBemField);
         int idx_7 = 7;
         statement1.SelectFields.Add(iStSatzArtField);
         int idx_8 = 8;
         statement1.SelectFields.Add(iFsdeZUnabhField);
         int idx_9 = 9;
         statement1.SelectFields.Add(iEULandField);
         int idx_10 = 10;
         statement1.SelectFields.Add(iSteuersatzField);
         int idx_11 = 11;
         statement1.SelectFields.Add(iMultBruttoField);
         int idx_12 = 12;
         statement1.SelectFields.Add(iNksMultBrutField);
         int idx_13 = 13;
         statement1.SelectFields.Add(iMultNettoField);
         int idx_14 = 14;
         statement1.SelectFields.Add(iNksMultNetField);
         int idx_15 = 15;
         statement1.SelectFields.Add(iMultAltteileField);
         int idx_16 = 16;
         statement1.SelectFields.Add(iNksMultAlttField);
         int idx_17 = 17;
         statement1.SelectFields.Add(iSubventSatzField);
         int idx_18 = 18;
         statement1.SelectFields.Add(iMultSubventField);
         int idx_19 = 19;
         statement1.SelectFields.Add(iNksMultSubvField);
         int idx_20 = 20;

         statement1.From = u_krw_Fsde_dataSource;

         statement1.Where.And.Add(mdtIdField.Compare(krwContext.MdtId));
         statement1.Where.And.Add(wjField.Compare(krwContext.WjBegin));
         statement1.Where.And.Add(delVersionField.Compare(Int32.MaxValue));

         // The row's IFsdeVon..IFsdeBis range must contain Fsde.
         if (param.Selektionsmenge != BsFsdeParam.Selektion.AlleAktiven)
         {
            // Inclusive range: Fsde equal to either end matches.
            statement1.Where.And.Add(iFsdeVonField.Compare(param.Fsde, CompareType.LessThanOrEqualTo));
            statement1.Where.And.Add(iFsdeBisField.Compare(param.Fsde, CompareType.GreaterThanOrEqualTo));

            // Any selection past Ohne_Datum also requires param.Datum within
            // IGueltigVon..IGueltigBis.
            if (param.Selektionsmenge != BsFsdeParam.Selektion.Ohne_Datum)
            {
               int jjjjmmtt = DateTimeHelper.ConvertDateTimeToJJJJMMTT(param.Datum);

               statement1.Where.And.Add(iGueltigVonField.Compare(jjjjmmtt, CompareType.LessThanOrEqualTo));
               statement1.Where.And.Add(iGueltigBisField.Compare(jjjjmmtt, CompareType.GreaterThanOrEqualTo));

               // Only Ohne_Datum_Ohne_Steuersatzart and NurAnwendungsrelevant (the rows the
               // application uses on the date) are allowed past the date level; other values
               // raise a BuchenException.
               if (param.Selektionsmenge != BsFsdeParam.Selektion.Ohne_Datum_Ohne_Steuersatzart
                  && param.Selektionsmenge != BsFsdeParam.Selektion.NurAnwendungsrelevant)
               {
                  ThrowExceptionIf(true, "selection not implemented (Fsde)");
               }
            }
         }

         // Sorting by FsdeBis then GueltigBis is what GetSingleFsdeStammdaten relies on for its
         // early exits.
         statement1.SortFields.Add(iFsdeBisField, SortOrder.Ascending);
         statement1.SortFields.Add(iGueltigBisField, SortOrder.Ascending);

         FsdeStammdatenList retVal = new FsdeStammdatenList();

         using (IDataReader reader = dataAccessService.ExecuteReader(krwContext.DatabaseInfo, statement1))
         {
            while (reader.Read())
            {
               FsdeStammdaten fsdeStammdaten = new FsdeStammdaten();
               retVal.Add(fsdeStammdaten);

               // Range bounds and FsdeZeitunabh are stored as ints and narrowed to short.
               fsdeStammdaten.FsdeVon = (short)reader.GetInt32(idx_0);
               fsdeStammdaten.FsdeBis = (short)reader.GetInt32(idx_1);

               // The same integer date form as the function table, converted back to DateTime.
               fsdeStammdaten.GueltigVon = DateTimeHelper.ConvertJJJJMMTTToDateTime(reader.GetInt32(idx_2));
               fsdeStammdaten.GueltigBis = DateTimeHelper.ConvertJJJJMMTTToDateTime(reader.GetInt32(idx_3));

               fsdeStammdaten.FsdeTyp = (short)reader.GetByte(idx_4);
               // IBfFsde bits: 1 enables the base-amount type and multiplier, 2 the EU country, 4
               // time dependency, 0x10 a second tax rate; columns tied to a clear bit are not read
               // or are replaced by a default.
               byte flags = reader.GetByte(idx_5);
               // IEULand is read only when bit 2 is set; otherwise EuLand is the empty string.
               fsdeStammdaten.EuLand = (flags & 2) != 0 ? reader.GetString(idx_10) : string.Empty;
               fsdeStammdaten.KzZeitabhaengig = (flags & 4) != 0 ? true : false;
               fsdeStammdaten.Steuersatzart = reader.GetByte(idx_8);
               fsdeStammdaten.FsdeZeitunabh = (short)reader.GetInt32(idx_9);
               // The tax rate is stored in hundredths: 1900 becomes 19.00.
               fsdeStammdaten.Steuersatz = reader.GetInt64(idx_11) / new decimal(100);
               // Each multiplier below is stored as an integer plus a decimal-place count and
               // scaled by repeated division by 10. Example: 119 with 2 places becomes 1.19.
               fsdeStammdaten.SteuermultBrutto = reader.GetInt64(idx_12);
               {
                  // Same exact decimal scaling as for F2Prozentsatz; 0 places leaves the value
                  // unchanged.
                  int ktst = reader.GetByte(idx_13);
                  decimal x = fsdeStammdaten.SteuermultBrutto;

                  while (ktst > 0)
                  {
                     x = x / 10;
                     ktst--;
                  }

                  fsdeStammdaten.SteuermultBrutto = x;
               }

               fsdeStammdaten.SteuermultNetto = reader.GetInt64(idx_14);

               {
                  int ktst = reader.GetByte(idx_15);
                  decimal x = fsdeStammdaten.SteuermultNetto;

                  while (ktst > 0)
                  {
                     x = x / 10;
                     ktst--;
                  }

                  fsdeStammdaten.SteuermultNetto = x;
               }

               fsdeStammdaten.SteuermultAltteile = reader.GetInt64(idx_16);

               {
                  int ktst = reader.GetByte(idx_17);
                  decimal x = fsdeStammdaten.SteuermultAltteile;

                  while (ktst > 0)
                  {
                     x = x / 10;
                     ktst--;
                  }

                  fsdeStammdaten.SteuermultAltteile = x;
               }

               // Without bit 1 the base-amount type is 0 and its multiplier 1, so multiplying by
               // it changes nothing.
               fsdeStammdaten.BemGrLRechnTyp = (short)((flags & 1) != 0 ? reader.GetByte(idx_6) : 0);
               // The multiplier is stored in tenths when present: 15 becomes 1.5.
               fsdeStammdaten.BemGrLRechnMult = (flags & 1) != 0 ? reader.GetInt32(idx_7) / new decimal(10) : new decimal(1);
               fsdeStammdaten.KzZweiterStsatz = (flags & 0x10) != 0 ? true : false;
               // The second rate, in hundredths like the first, is read only when bit 0x10 is set;
               // otherwise 0.
               fsdeStammdaten.ZweiterSteuersatz = (flags & 0x10) != 0 ? reader.GetInt64(idx_18) / new decimal(100) : new decimal(0);
               // When bit 0x10 is clear the multiplier is 0, and the scaling below leaves 0
               // unchanged whatever place count is stored.
               fsdeStammdaten.ZweiterSteuermult = (decimal)((flags & 0x10) != 0 ? reader.GetInt64(idx_19) : 0);
               {
                  int ktst = reader.GetByte(idx_20);
                  decimal x = fsdeStammdaten.ZweiterSteuermult;

                  while (ktst > 0)
                  {
                     x = x / 10;
                     ktst--;
                  }

                  fsdeStammdaten.ZweiterSteuermult = x;
               }
            }
         }

         return retVal;
      }
      #endregion

      //================================================================================================
      // Hilfsfunktionen
      //================================================================================================
      static void ThrowExceptionIf(bool condition, string fehlertext)
      {
         // Every error from this class carries the class name as prefix, followed by the given
         // text.
         if (condition)
         {
            throw new BuchenException("BuchungsstammdatenBusinessObject: " + fehlertext);
         }
      }
      //================================================================================================
      // 11.12.2006 ag PRD 4.2.8 2.6.1 6 excl; -> Method "GetKontofunktion" Kontenliste
      private IFilter GetKontenfilter(IList<int> kontenliste)
      {
         // Accepts 1 to 10 accounts, else BuchenException; each account becomes one range
         // condition.
         ThrowExceptionIf((kontenliste.Count < 1) || (kontenliste.Count > 10), "GetKontenfilter: wrong Parameter");

         IExtendedField ktoVonField = statementService.CreateExtendedField("KrwTmpKtoFkt", "KtoVon");
         IExtendedField ktoBisField = statementService.CreateExtendedField("KrwTmpKtoFkt", "KtoBis");

         IFilter filter = statementService.CreateFilter();

         // Filterbedingung
         foreach (int kontoNr in kontenliste)
         {
            // One condition per account: KtoVon <= account <= KtoBis. Example: accounts 1200 and
            // 8400 match rows whose range covers either number.
            filter.Or.Add(ktoVonField.Compare(kontoNr, CompareType.LessThanOrEqualTo).And(ktoBisField.Compare(kontoNr, CompareType.GreaterThanOrEqualTo)));
         }

         return filter;
      }
      //===============================================================================================
      private IFilter GetHptfktfilter(IList<BsHauptfunktion> hptfktliste)
      {
         // Same 1-to-10 bound as the account filter.
         ThrowExceptionIf((hptfktliste.Count < 1) || (hptfktliste.Count > 10), "GetHptfktfilter: wrong Parameter");

         IExtendedField hfTypField = statementService.CreateExtendedField("KrwTmpKtoFkt", "HFTyp");
         IExtendedField hfNrField = statementService.CreateExtendedField("KrwTmpKtoFkt", "HFNr");

         IFilter filter = statementService.CreateFilter();

         // Filterbedingung
         foreach (BsHauptfunktion hptfkt in hptfktliste)
         {
            // Each pair demands both HFTyp and HFNr to match; pairs are ORed with one another.
            filter.Or.Add(hfTypField.Compare(hptfkt.HfktTyp).And(hfNrField.Compare(hptfkt.HfktNummer)));
         }

         return filter;
      }



      #region GetSingleUstschluesselauswahl ...

      //===============================================================================================
      private void AddOneUstSchluessel(BUSchluesselauswahl buslCommon, UstSchluesselStammdaten ustschlstd, BUSchluesselauswahlList buschlauswlist)
      {
         // When the posting key has KzAufhAutom set, only VAT keys with HfktTyp 0 produce entries;
         // all others are dropped without error.
         if (buslCommon.KzAufhAutom && ustschlstd.HfktTyp != 0)
            return;

         // Function rows are matched on type, number, HfktErgaenzung within their range, and a
         // validity period overlapping the entry's window.
         FunktionsstammdatenList funktionsstammdaten = GetSingleFunktionsstammdaten(ustschlstd.HfktTyp, ustschlstd.HfktNummer, ustschlstd.HfktErgaenzung, buslCommon.DatumVon, buslCommon.DatumBis);

         // A VAT key without any matching function row in the window is treated as inconsistent
         // data and raises a BuchenException, which aborts the whole selection.
         ThrowExceptionIf(funktionsstammdaten.Count < 1, "missing Funktion");

         // A function can have several periods; each one yields its own entries, with dates cut to
         // that period.
         foreach (Funktionsstammdaten funkstd in funktionsstammdaten)
         {
            // FSDT
            FsdtStammdaten fsdtStammdaten = GetSingleFsdtStammdaten(funkstd.Fsdt);

            // Every function row must have its FSDT row in the buffer, else the selection aborts.
            ThrowExceptionIf(fsdtStammdaten == null, "missing Fsdt");

            // FSDE's
            DateTime gueltigVon = funkstd.DatumVon <= buslCommon.DatumVon ? buslCommon.DatumVon : funkstd.DatumVon;
            DateTime gueltigBis = buslCommon.DatumBis <= funkstd.DatumBis ? buslCommon.DatumBis : funkstd.DatumBis;

            // The FSDE value is the VAT key's HfktErgaenzung plus the function's OffsetFsde, e.g.
            // 10 + 200 = 210.
            FsdeStammdatenList fsdeList = GetSingleFsdeStammdaten((Int16)(ustschlstd.HfktErgaenzung + funkstd.OffsetFsde), gueltigVon, gueltigBis);

            // At least one FSDE row must overlap the intersected period, else BuchenException.
            ThrowExceptionIf(fsdeList.Count < 1, "missing Fsde");

            // Combine
            foreach (FsdeStammdaten fsdestd in fsdeList)
            {
               // A fresh entry per FSDE row; fields are copied so the shared buslCommon object can
               // be overwritten later.
               BUSchluesselauswahl buslAuswahl = new BUSchluesselauswahl();
               buslAuswahl.BUSchluessel = buslCommon.BUSchluessel;
               buslAuswahl.KzGenUmkehr = buslCommon.KzGenUmkehr;
               buslAuswahl.KzAufzutVst = buslCommon.KzAufzutVst;
               buslAuswahl.KzAufhAutom = buslCommon.KzAufhAutom;
               buslAuswahl.UstSchluesselart = buslCommon.UstSchluesselart;
               buslAuswahl.UstSchluessel = buslCommon.UstSchluessel;
               buslAuswahl.LiefLeistArt = buslCommon.LiefLeistArt;

               buslAuswahl.HfktTyp = ustschlstd.HfktTyp;
               // Function numbers above 100 are reduced by integer division: 1205 becomes 12,
               // while 100 and below pass unchanged.
               buslAuswahl.HfktNummer = (Int16)(ustschlstd.HfktNummer > 100 ? ustschlstd.HfktNummer / 100 : ustschlstd.HfktNummer);
               buslAuswahl.HfktErgaenzung = ustschlstd.HfktErgaenzung;
               buslAuswahl.F2Prozentsatz = ustschlstd.F2Prozentsatz;
               buslAuswahl.F2Konto1 = ustschlstd.F2Konto1;
               buslAuswahl.F2Konto2 = ustschlstd.F2Konto2;
               buslAuswahl.SkiKennzeichen = ustschlstd.SkiKennzeichen;

               buslAuswahl.Funktionstyp = funkstd.Funktionstyp;
               // The text is built from fixed prefixes: KzAufzutVst and KzAufhAutom each add their
               // own phrase; only when neither is set is the function text used, except that VAT
               // key 49 always gets a fixed text instead.
               buslAuswahl.Funktionstext = (buslAuswahl.KzAufzutVst ? "Aufzuteilende Vorsteuer " : "")
                     + (buslAuswahl.KzAufhAutom ? "Aufhebung der Automatik " : "")
                     + ((!buslAuswahl.KzAufzutVst) && (!buslAuswahl.KzAufhAutom) ? buslAuswahl.UstSchluessel == 49 ? "andere Steuersätze" : funkstd.Funktionstext : "");
               // For KzGenUmkehr an empty text becomes a fixed word alone, and a non-empty text
               // gets a fixed prefix in front.
               if (buslAuswahl.KzGenUmkehr)
               {
                  buslAuswahl.Funktionstext = string.IsNullOrEmpty(buslAuswahl.Funktionstext) ? ("Generalumkehr") : ("Berichtigung " + buslAuswahl.Funktionstext);
               }

               // EU country, second rate, time dependency and tax rate are passed on only when the
               // FSDT flags allow them; otherwise empty, false or 0.
               buslAuswahl.EuLand = fsdtStammdaten.KzMitEuLand ? fsdestd.EuLand : string.Empty;
               // KzSteuersatz mirrors the FSDT flag directly.
               buslAuswahl.KzSteuersatz = fsdtStammdaten.KzMitSteuersatz ? true : false;
               buslAuswahl.KzZweiterStsatz = fsdtStammdaten.KzMitSteuersatz ? fsdestd.KzZweiterStsatz : false;
               buslAuswahl.KzZeitabhaengig = fsdtStammdaten.KzMitSteuersatz ? fsdestd.KzZeitabhaengig : false;
               // Steuersatzart is kept only for time-dependent rates; otherwise 0, and then no
               // display text is looked up.
               buslAuswahl.Steuersatzart = buslAuswahl.KzZeitabhaengig ? fsdestd.Steuersatzart : (short)0;

               //ag 15.12.2003 PRD 4.2.8 excl; -> .dat-Änderung
               string wbStStatzArt = null;
               // The display text comes from the enumeration loaded at the start of
               // GetBUSchluesselauswahl; an unknown type number yields null rather than an error.
               buslAuswahl.SteuersatzartStr = buslAuswahl.Steuersatzart != 0 ? ((DeWbStSatzArt.TryGetValue(fsdestd.Steuersatzart, out wbStStatzArt)) ? wbStStatzArt : null) : null;

               // Final dates are the intersection of the FSDE validity with the function-window
               // intersection, so each entry's period lies within all three.
               buslAuswahl.DatumVon = fsdestd.GueltigVon <= gueltigVon ? gueltigVon : fsdestd.GueltigVon;
               buslAuswahl.DatumBis = gueltigBis <= fsdestd.GueltigBis ? gueltigBis : fsdestd.GueltigBis;

               // Subtracting OffsetFsde turns the FSDE value back into a function-extension
               // number. Example: FsdeZeitunabh 205 with offset 200 gives 5; without a tax rate it
               // is 0.
               buslAuswahl.HfktErgZeitunabh = (Int16)(fsdtStammdaten.KzMitSteuersatz ? fsdestd.FsdeZeitunabh - funkstd.OffsetFsde : 0);

               buslAuswahl.Steuersatz = fsdtStammdaten.KzMitSteuersatz ? fsdestd.Steuersatz : new decimal(0);
               buslAuswahl.ZweiterSteuersatz = buslAuswahl.KzZweiterStsatz ? fsdestd.ZweiterSteuersatz : new decimal(0);

               // Entries are appended in loop order: posting-key range, key, delivery type,
               // function period, FSDE row.
               buschlauswlist.Add(buslAuswahl);

            } // combine

         } // for Funktion

      }
      //===============================================================================================
      private UstSchluesselStammdaten GetSingleUstschluesselStammdaten(Int16 ustschl)
      {
         // Linear scan over the USchl-sorted buffer; returns null when the buffer is not loaded or
         // the key is absent.
         if (UschlStdList != null)
         {
            foreach (UstSchluesselStammdaten ustStdList in UschlStdList)
            {
               if (ustStdList.UstSchluessel == ustschl)
               {
                  return ustStdList;
               }

               // The buffer is in ascending USchl order, so once a larger key is reached the
               // wanted one cannot follow.
               if (ustschl < ustStdList.UstSchluessel)
               {
                  break;
               }
            }
         }

         return null;
      }
      //===============================================================================================
      private FunktionsstammdatenList GetSingleFunktionsstammdaten(Int16 hftyp, Int16 hfnr, Int16 hferg, DateTime datumvon, DateTime datumbis)
      {
         // Returns every buffered function row matching type, number, extension range and an
         // overlapping period; an empty list means none.
         FunktionsstammdatenList funktionsstammdaten = new FunktionsstammdatenList();
         if (FunktStdList != null)
         {
            foreach (Funktionsstammdaten funkStdList in FunktStdList)
            {
               if (funkStdList.HfktTyp == hftyp)
               {
                  if (funkStdList.HfktNummer == hfnr)
                  {
                     if (funkStdList.HfktErgaenzungVon <= hferg && hferg <= funkStdList.HfktErgaenzungBis)
                     {
                        // Two periods overlap when each starts no later than the other ends.
                        if (funkStdList.DatumVon <= datumbis && datumvon <= funkStdList.DatumBis)
                        {
                           // alle Funktionen sollen zurückgegeben werden
                           funktionsstammdaten.Add(funkStdList);
                        }
                        else if (datumbis < funkStdList.DatumVon)
                        {
                           // Rows of this same type, number and extension are ordered by end date,
                           // so a row starting after the window may still be followed by matching
                           // rows only if later rows start earlier; the scan stops here anyway.
                           break;
                        }
                     }
                     else if (hferg < funkStdList.HfktErgaenzungVon)
                     {
                        // Relies on the buffer order within one type and number to conclude that
                        // no later row can contain hferg.
                        break;
                     }
                  }
                  else if (funkStdList.HfktNummer > hfnr)
                  {
                     // Rows are sorted by function number within a type, so a larger number ends
                     // the search.
                     break;
                  }
               }
               else if (funkStdList.HfktTyp > hftyp)
               {
                  // Rows are sorted by type first, so a larger type ends the search.
                  break;
               }
            }
         }

         return funktionsstammdaten;
      }
      //===============================================================================================
      private FsdtStammdaten GetSingleFsdtStammdaten(Int16 fsdt)
      {
         // Returns the first buffered FSDT row with this value, or null if the buffer is empty,
         // not loaded or lacks it.
         if (FsdtStdList != null)
         {
            foreach (FsdtStammdaten fsdtStdList in FsdtStdList)
            {
               if (fsdtStdList.Fsdt == fsdt)
               {
                  return fsdtStdList;
               }
               else if (fsdt < fsdtStdList.Fsdt)
               {
                  // The buffer is ascending by FSDT, so passing the value means it is absent.
                  break;
               }
            }
         }

         return null;
      }
      //===============================================================================================
      private FsdeStammdatenList GetSingleFsdeStammdaten(Int16 fsde, DateTime datumvon, DateTime datumbis)
      {
         // Collects all FSDE rows whose range holds the value and whose validity overlaps the
         // given period.
         FsdeStammdatenList FsdeList = new FsdeStammdatenList();
         if (FsdeStdList != null)
         {
            foreach (FsdeStammdaten fsdeStdList in FsdeStdList)
            {
               if (fsdeStdList.FsdeVon <= fsde && fsde <= fsdeStdList.FsdeBis)
               {
                  // Same overlap rule as for functions: start <= datumbis and datumvon <= end.
                  if (fsdeStdList.GueltigVon <= datumbis && datumvon <= fsdeStdList.GueltigBis)
                  {
                     // alle Funktionen sollen zurückgegeben werden
                     FsdeList.Add(fsdeStdList);
                  }
                  else if (datumbis < fsdeStdList.GueltigVon)
                  {
                     // The scan stops at the first row of a matching range that starts after the
                     // period; the buffer is sorted by FsdeBis and GueltigBis.
                     break;
                  }
               }
               else if (fsde < fsdeStdList.FsdeVon)
               {
                  // The scan stops at the first row whose range starts above the value; since
                  // sorting is by FsdeBis, this holds only when ranges do not nest.
                  break;
               }
            }
         }
         return FsdeList;
      }

      #endregion

      //===============================================================================================
      #region xFx
      //===============================================================================================
      private static DateTime GetLuLArtGueltigVon(Int16 lulart, Int16 hferg)
      {
         // Maps a delivery type (and for some types the function extension) to the first date from
         // which that type is offered.
         DateTime kzdat;

         switch (lulart)
         {
            case 4:
               // For types 4, 6 and 1, 2, 3, 5 an extension of 190 selects a different start date
               // than any other extension.
               kzdat = hferg == 190 ? new DateTime(2006, 01, 01) : new DateTime(2002, 01, 01);
               break;
            case 6:
               kzdat = hferg == 190 ? new DateTime(2007, 07, 01) : new DateTime(2003, 01, 01);
               break;
            case 1:  // inner LuL
            case 2:
            case 3:
            case 5:
               // The inner delivery types share one rule: one start date for extension 190,
               // another for all other extensions.
               kzdat = hferg == 190 ? new DateTime(2006, 01, 01) : new DateTime(2005, 01, 01);
               break;
            case 101: // inner LuL am ersten AM
               kzdat = new DateTime(2005, 01, 01);
               break;
            case 7:
               kzdat = new DateTime(2010, 01, 01);
               break;
            case 8:
               kzdat = new DateTime(2010, 07, 01);
               break;
            case 9:
            case 10:
            case 11:
               kzdat = new DateTime(2011, 01, 01);
               break;
            case 102:
            case 12:
               kzdat = new DateTime(2011, 07, 01);
               break;
            // Types not listed get a start close to the far-future end date, so the window is
            // empty unless param.DatumBis reaches that far, and the type is dropped.
            default:
               kzdat = new DateTime(9999, 01, 01);
               break;
         }
         return kzdat;
      }
      //===============================================================================================
      private static DateTime GetLuLArtGueltigBis()
      {
         // Same end date for every delivery type; GetBUSchluesselauswahl lowers it to
         // param.DatumBis.
         return new DateTime(9999, 12, 31);
      }
      #endregion

      //================================================================================================

   }
}
