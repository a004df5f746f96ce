/*
 * Reads posting-movement and open-item data from SQL Server for the client and fiscal year in the
 * Context. Every query limits rows to context.MdtId, context.WjBegin and DelVersion equal to
 * 0x7fFFffFF, which is Int32.MaxValue. The two Exist methods wrap a search in SELECT CASE WHEN
 * EXISTS and turn the scalar 1 or 0 into a bool. The two list readers build SQL text, pass the
 * item number or currency as a parameter, and map each row by fixed column ordinals.
 * GetOffeneRechnungen instead builds its query through the statement service's object model, with
 * a document-category filter taken from the Belegkategorie service. Methods keep no state between
 * calls, so they may be called in any order.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using System.Globalization;
  using System.Text;

  using Torderel.Framework.Data.StatementManager;
  using Torderel.Framework.Diagnostics;

  using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
  using Torderel.Irw.BusinessComponents.Common.Common.Interface;
  using Torderel.Irw.BusinessComponents.Common.Common.Interface.BelegkategorieService;
  using Torderel.Irw.Kernel;
  using Torderel.Irw.SystemComponents.Data.Interface;

  /// <summary>
  /// Holds four services given at construction and never replaced; text commands run through
  /// sqlDataAccessService, the object-model query through dataAccessService.
  /// </summary>
  internal class BuchungsbewegungsdatenBusinessObject
  {
    /// <summary>
    /// Runs only the statement object built in GetOffeneRechnungen.
    /// </summary>
    private IDataAccessService dataAccessService;
    /// <summary>
    /// Runs the hand-built SQL text of the Exist methods and the two text-based readers, via
    /// ExecuteScalar and ExecuteReader.
    /// </summary>
    private ISqlDataAccessService sqlDataAccessService;
    /// <summary>
    /// Creates the data sources, fields, join, filter and select statement that GetOffeneRechnungen
    /// assembles.
    /// </summary>
    private IExtendedSqlStatementService statementService;
    /// <summary>
    /// Supplies the document categories that GetOffeneRechnungen turns into a Belegkategorie
    /// condition.
    /// </summary>
    private IBelegkategorieService belegkategorieService;

    /// <summary>
    /// Initialisiert das BuchungsbewegungsdatenBusinessObject mit den übergebenen Werten.
    /// </summary>
    /// <param name="dataAccessService">Data service.</param>
    /// <param name="sqlDataAccessService">SQL Data service.</param>
    /// <param name="statementService">Stament service.</param>
    /// <param name="belegkategorieService">Belegkategorien service.</param>
    public BuchungsbewegungsdatenBusinessObject(
        IDataAccessService dataAccessService,
        ISqlDataAccessService sqlDataAccessService,
        IExtendedSqlStatementService statementService,
        IBelegkategorieService belegkategorieService)
    {
      // All four checks run before any field is assigned; each message names the checked
      // dependency with the class name in front.
      Guard.ArgumentNotNull(dataAccessService, "BuchungsbewegungsdatenBusinessObject.dataAccessService");
      Guard.ArgumentNotNull(sqlDataAccessService, "BuchungsbewegungsdatenBusinessObject.sqlDataAccessService");
      Guard.ArgumentNotNull(statementService, "BuchungsbewegungsdatenBusinessObject.statementService");
      Guard.ArgumentNotNull(belegkategorieService, "BuchungsbewegungsdatenBusinessObject.belegkategorieService");

      this.dataAccessService = dataAccessService;
      this.sqlDataAccessService = sqlDataAccessService;
      this.statementService = statementService;
      this.belegkategorieService = belegkategorieService;
    }

    /// <summary>
    /// Returns true when at least one live movement of the context has category 10, 14 or 50 and a
    /// Kontonummer from KontonrVon to KontonrBis. BETWEEN includes both ends, so 1000 to 1999
    /// matches 1000 and 1999. A range with KontonrVon above KontonrBis matches nothing, and the
    /// method returns false.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal bool ExistKtobewegZumKontenbereich(Context context, BbKontenbereichParam param)
    {
      // CASE WHEN EXISTS needs only one matching row and always yields a single int row, 1 or 0,
      // so ExecuteScalar always has a value to return.
      string strStatement = string.Format(CultureInfo.InvariantCulture, "SELECT CASE WHEN EXISTS( ");

      // Numbers are written into the text with InvariantCulture so no culture-specific group
      // separators can reach the SQL.
      strStatement += string.Format(CultureInfo.InvariantCulture, "SELECT * FROM TORDEREL.u_irw_Kontobewegung WHERE MdtId={0} AND WJ={1} AND DelVersion=0x7fFFffFF ", context.MdtId, context.WjBegin);
      strStatement += string.Format(CultureInfo.InvariantCulture, "AND Belegkategorie IN (10,14,50) AND (Kontonummer BETWEEN {0} AND {1}) ", param.KontonrVon, param.KontonrBis);

      strStatement += string.Format(CultureInfo.InvariantCulture, ") THEN 1 ELSE 0 END");

      // Despite its name, this holds only the 0 or 1 returned by the CASE, not a count.
      int iAnzahlOposRechnungsposten = 0;

      using (System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(strStatement))
      {
        // Both CASE branches are int literals, so the scalar arrives as a boxed int and the
        // unboxing cast matches.
        iAnzahlOposRechnungsposten = (int)this.sqlDataAccessService.ExecuteScalar(context.DatabaseInfo, sqlCommand);
      }

      // 0 gives false; the only other value the CASE can return is 1, which gives true.
      if (iAnzahlOposRechnungsposten == 0)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Returns true when any live movement of the context either has category 10 or 14 and matches
    /// the account function type and number (plus the supplement when HauptfktErg is nonzero), or
    /// has category 50. A category 50 row satisfies the search whatever its account function.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal bool ExistKtobewegZumFibuSachverhalt(Context context, BbFibuSachverhaltParam param)
    {
      string strStatement = string.Format(CultureInfo.InvariantCulture, "SELECT CASE WHEN EXISTS( ");

      // The text ends in AND with no space, and the next piece starts with a parenthesis, so the
      // server reads it as AND( and parses it.
      strStatement += string.Format(CultureInfo.InvariantCulture, "SELECT * FROM TORDEREL.u_irw_Kontobewegung WHERE MdtId={0} AND WJ={1} AND DelVersion=0x7fFFffFF AND", context.MdtId, context.WjBegin);
      // Two parentheses open here: the outer one keeps the OR below under the MdtId, WJ and
      // DelVersion conditions, and the inner one holds the category 10/14 branch.
      strStatement += string.Format(CultureInfo.InvariantCulture, "( ( Belegkategorie IN (10,14) AND KontoHauptfunktionstyp={0} AND KontoHauptfunktionsnummer={1} ", param.HauptfktTyp, param.HauptfktNr);
      // HauptfktErg of 0 leaves the supplement unchecked. Typ 3, Nr 7, Erg 0 matches rows with any
      // KontoFunktionsergaenzung, while Erg 2 matches only rows with 2.
      if (param.HauptfktErg != 0)
      {
        strStatement += string.Format(CultureInfo.InvariantCulture, "AND KontoFunktionsergaenzung={0}", param.HauptfktErg);
      }

      // Closes the 10/14 branch, adds the category 50 branch, then closes the outer group and the
      // EXISTS opened at the start.
      strStatement += string.Format(CultureInfo.InvariantCulture, ") OR (Belegkategorie=50) ) ) THEN 1 ELSE 0 END");

      int iAnzahlOposRechnungsposten = 0;

      using (System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(strStatement))
      {
        iAnzahlOposRechnungsposten = (int)this.sqlDataAccessService.ExecuteScalar(context.DatabaseInfo, sqlCommand);
      }

      if (iAnzahlOposRechnungsposten == 0)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Joins movements to their document records on the six shared key columns. It keeps live rows
    /// of both tables with Kontobewegungstyp 1, category 10 or 14, Gegenkontonummer equal to
    /// param.Kontonr, and a document currency other than param.FremdWkz. Seen from param.Kontonr,
    /// each row's kb.Kontonummer is the other side, which is why it fills Gegenkontonummer. There
    /// is no DISTINCT, so several postings against the same account give repeated entries. The list
    /// is empty when nothing matches.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal IList<KtobewegFwGktoinfo> GetKtobewegFwGktoinfoMitAbwWkz(Context context, BbFremdwKontoParam param)
    {
      string strStatement = string.Format(CultureInfo.InvariantCulture, "SELECT bs.Waehrung, kb.Kontonummer, kb.KontoHauptfunktionstyp, kb.KontoHauptfunktionsnummer ");
      strStatement += string.Format(CultureInfo.InvariantCulture, "FROM  TORDEREL.u_irw_Kontobewegung as kb INNER JOIN TORDEREL.u_irw_belegsatz as bs ");
      strStatement += string.Format(CultureInfo.InvariantCulture, "ON (kb.MdtId=bs.MdtId AND kb.WJ=bs.WJ AND kb.Stapelidentifikator=bs.Stapelidentifikator AND kb.Belegidentifikator=bs.Belegidentifikator AND ");
      strStatement += string.Format(CultureInfo.InvariantCulture, "kb.Splittsatzzaehler=bs.Splittsatzzaehler AND kb.Folgebuchungszaehler=bs.Folgebuchungszaehler) ");
      strStatement += string.Format(CultureInfo.InvariantCulture, "WHERE  kb.MdtId={0} AND kb.WJ={1} AND kb.DelVersion=0x7fFFffFF AND bs.DelVersion=0x7fFFffFF AND ", context.MdtId, context.WjBegin);
      // Because of the <> comparison, documents whose Waehrung is NULL are also left out, as a
      // NULL comparison is never true.
      strStatement += string.Format(CultureInfo.InvariantCulture, "kb.Kontobewegungstyp=1 AND kb.Belegkategorie in (10,14) AND kb.Gegenkontonummer={0} AND bs.Waehrung<>@FremdWkz", param.Kontonr);

      // Ordinals follow the SELECT list in order: Waehrung 0, Kontonummer 1, function type 2,
      // function number 3. Changing the column list means shifting these.
      int pos = 0;

      int colWaehrung = pos++;
      int colGegenkontonummer = pos++;
      int colGegenkontoHFktTyp = pos++;
      int colGegenkontoHFktNr = pos++;

      IList<KtobewegFwGktoinfo> result = new List<KtobewegFwGktoinfo>();

      using (System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(strStatement))
      {
        // The currency is sent as a parameter rather than written into the text; AddWithValue with
        // a string makes it an nvarchar parameter.
        sqlCommand.Parameters.AddWithValue("@FremdWkz", Convert.ToString(param.FremdWkz, CultureInfo.InvariantCulture));

        using (System.Data.IDataReader reader = this.sqlDataAccessService.ExecuteReader(context.DatabaseInfo, sqlCommand))
        {
          while (reader.Read())
          {
            KtobewegFwGktoinfo einzelbewegungsdaten = new KtobewegFwGktoinfo();
            // None of these columns is checked with IsDBNull, so a NULL makes its getter throw;
            // GetInt16 also expects smallint columns.
            einzelbewegungsdaten.Waehrung = reader.GetString(colWaehrung);
            einzelbewegungsdaten.Gegenkontonummer = reader.GetInt32(colGegenkontonummer);
            einzelbewegungsdaten.GegenkontoHfktTyp = reader.GetInt16(colGegenkontoHFktTyp);
            einzelbewegungsdaten.GegenkontoHfktNr = reader.GetInt16(colGegenkontoHFktNr);

            result.Add(einzelbewegungsdaten);
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Reads open items of param.Kontonummer whose RechBlockNummer equals param.Opnummer and whose
    /// Ausgleichsnummer is 0. The inner join to OposEingabe on nine key columns drops items that
    /// have no entry row. Two outer joins add the opposite-side movement and the first-level
    /// standard extension without removing items.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal IList<Rechnungsposten> GetOffeneRechnungsposten(Context context, BbOffeneRechnungenParam param)
    {
      // Erzeugung der SQL-Anweisung
      string strStatement = string.Format(CultureInfo.InvariantCulture, "SELECT ");

      // A MaxAnzahl of 0 or less adds no TOP, so all matching rows are read. With 50 the text
      // becomes SELECT TOP(50)ob.Stapelidentifikator, which parses without a space. The query has
      // no ORDER BY, so the server chooses which rows TOP keeps.
      if (param.MaxAnzahl > 0)
      {
        strStatement += string.Format(CultureInfo.InvariantCulture, "TOP(" + param.MaxAnzahl.ToString(CultureInfo.InvariantCulture) + ")");
      }

      strStatement += string.Format(CultureInfo.InvariantCulture, "ob.Stapelidentifikator, ob.Belegidentifikator, ob.Splittsatzzaehler, ");
      strStatement += string.Format(CultureInfo.InvariantCulture, "ob.Kontonummer, ob.Kontotyp, ob.Gegenkontonummer, ob.Gegenkontotyp, ob.GegKtoFsde, ");
      // One result column carries GegenkontoSteuersatz when Kontorolle is 1 and KontoSteuersatz
      // otherwise, and is read at colGegenkontoSteuersatz. kb.KontoAnspFunktion comes from the
      // outer-joined movement, so it is NULL when none matched.
      strStatement += string.Format(CultureInfo.InvariantCulture, "case when ob.Kontorolle=1 then ob.GegenkontoSteuersatz else ob.KontoSteuersatz end, kb.KontoAnspFunktion, ");
      strStatement += string.Format(CultureInfo.InvariantCulture, "ob.SollHabenKennz, ob.Teilumsatz, ob.Belegdatum, ob.RechBlockNummer, oe.OpNummer, ob.Belegnummer2, oe.ZahlBedNr, ob.ZuordFaelligkeit, ");
      strStatement += string.Format(CultureInfo.InvariantCulture, "ob.Waehrung, ob.Umsatz, ob.Umrechnungskurs, ob.WaehrungPreis, se.Kost1Kostenstelle, se.Kost2Kostenstelle ");

      strStatement += string.Format(CultureInfo.InvariantCulture, "FROM             TORDEREL.u_irw_OposBewegungExtVer as ob ");

      strStatement += string.Format(CultureInfo.InvariantCulture, "INNER JOIN       TORDEREL.u_irw_OposEingabe as oe ");
      strStatement += string.Format(CultureInfo.InvariantCulture, "ON   (ob.MdtId=oe.MdtId AND ob.WJ=oe.WJ AND ob.Stapelidentifikator=oe.Stapelidentifikator AND ob.Belegidentifikator=oe.Belegidentifikator AND ");
      strStatement += string.Format(CultureInfo.InvariantCulture, "ob.Splittsatzzaehler=oe.Splittsatzzaehler AND ob.Folgebuchungszaehler=oe.Folgebuchungszaehler AND ob.Kontorolle=oe.Kontorolle AND ");
      strStatement += string.Format(CultureInfo.InvariantCulture, "ob.Kontobewegungstyp=oe.Kontobewegungstyp AND ob.Erweiterungszaehler=oe.Erweiterungszaehler) ");

      // Kontorolle<>kb.Kontorolle picks the movement on the other side of the same posting. If
      // several type 1 movements match, the item row appears once for each.
      strStatement += string.Format(CultureInfo.InvariantCulture, "LEFT OUTER JOIN  TORDEREL.u_irw_Kontobewegung as kb ");
      strStatement += string.Format(CultureInfo.InvariantCulture, "ON   (ob.MdtId=kb.MdtId AND ob.WJ=kb.WJ AND ob.Stapelidentifikator=kb.Stapelidentifikator AND ob.Belegidentifikator=kb.Belegidentifikator AND ");
      strStatement += string.Format(CultureInfo.InvariantCulture, "ob.Splittsatzzaehler=kb.Splittsatzzaehler AND ob.Folgebuchungszaehler=kb.Folgebuchungszaehler AND ob.Kontorolle<>kb.Kontorolle AND ");
      strStatement += string.Format(CultureInfo.InvariantCulture, "kb.Kontobewegungstyp=1 AND kb.DelVersion=0x7fFFffFF) ");

      // The extension is matched on the four document keys and Erfassungsebene 1 only, not on
      // split or follow-up counters. All splits of a document share its cost centres, and several
      // matching rows would repeat the item.
      strStatement += string.Format(CultureInfo.InvariantCulture, "LEFT OUTER JOIN  TORDEREL.u_irw_StandardErweiterung as se ");
      strStatement += string.Format(CultureInfo.InvariantCulture, "ON   (ob.MdtId=se.MdtId AND ob.WJ=se.WJ AND ob.Stapelidentifikator=se.Stapelidentifikator AND ob.Belegidentifikator=se.Belegidentifikator AND ");
      strStatement += string.Format(CultureInfo.InvariantCulture, "se.Erfassungsebene=1 AND se.DelVersion=0x7fFFffFF) ");

      strStatement += string.Format(CultureInfo.InvariantCulture, "WHERE ob.MdtId={0} AND ob.WJ={1} AND ob.DelVersion=0x7fFFffFF AND oe.DelVersion=0x7fFFffFF ", context.MdtId, context.WjBegin);
      // These DelVersion tests accept NULL so that items without a matching movement or extension
      // survive the outer joins. Plain equality here would drop those items, as an inner join
      // would.
      strStatement += string.Format(CultureInfo.InvariantCulture, "      AND (kb.Delversion is null or kb.Delversion=0x7fFFffFF) AND (se.Delversion is null or se.Delversion=0x7fFFffFF) ");
      // The item number parameter is compared with ob.RechBlockNummer, not with oe.OpNummer.
      strStatement += string.Format(CultureInfo.InvariantCulture, "AND ob.Kontonummer={0} AND ob.RechBlockNummer=@Opnummer AND ob.Ausgleichsnummer=0", param.Kontonummer);

      // Ordinals 0 to 23 follow the 24 columns of the SELECT list. For example,
      // colGegenkontoAnspfkt 9 is kb.KontoAnspFunktion and colKostenstelle2 23 is
      // se.Kost2Kostenstelle; the list and these lines must change together.
      int pos = 0;

      int colStapelidentifikator = pos++;
      int colBelegidentifikator = pos++;
      int colSplittsatzzaehler = pos++;
      int colKontonummer = pos++;
      int colKontotyp = pos++;
      int colGegenkontonummer = pos++;
      int colGegenkontotyp = pos++;
      int colGegenkontoFsde = pos++;
      int colGegenkontoSteuersatz = pos++;
      int colGegenkontoAnspfkt = pos++;
      int colSollHabenKennz = pos++;
      int colTeilumsatz = pos++;
      int colBelegdatum = pos++;
      int colRechBlockNummer = pos++;
      int colOPNummer = pos++;
      int colBelegnummer2 = pos++;
      int colZahlBedNr = pos++;
      int colZuordFaelligkeit = pos++;
      int colEingabeWaehrungscode = pos++;
      int colEingabeUmsatz = pos++;
      int colFremdwaehrungsKurs = pos++;
      int colFremdwaehrungKursPreisWkz = pos++;
      int colKostenstelle1 = pos++;
      int colKostenstelle2 = pos++;

      IList<Rechnungsposten> rechnungsposten = new List<Rechnungsposten>();

      using (System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(strStatement))
      {
        // The item number is formatted with InvariantCulture and sent as a string parameter to
        // match RechBlockNummer.
        sqlCommand.Parameters.AddWithValue("@Opnummer", Convert.ToString(param.Opnummer, CultureInfo.InvariantCulture));

        using (System.Data.IDataReader reader = this.sqlDataAccessService.ExecuteReader(context.DatabaseInfo, sqlCommand))
        {
          while (reader.Read())
          {
            Rechnungsposten posten = new Rechnungsposten();
            posten.Stapelidentifikator = reader.GetInt32(colStapelidentifikator);
            posten.Belegidentifikator = reader.GetInt32(colBelegidentifikator);
            posten.Splittsatzzaehler = reader.GetInt16(colSplittsatzzaehler);
            posten.Kontonummer = reader.GetInt32(colKontonummer);
            posten.Kontotyp = reader.GetInt16(colKontotyp);
            posten.Gegenkontonummer = reader.GetInt32(colGegenkontonummer);
            posten.Gegenkontotyp = reader.GetInt16(colGegenkontotyp);
            // Only the two outer-joined sources can yield NULL; columns from ob and oe are read
            // without IsDBNull checks.
            posten.GegenkontoFsde = reader.GetInt32(colGegenkontoFsde);
            posten.Gegenkontosteuersatz = reader.GetDecimal(colGegenkontoSteuersatz);
            // NULL here means the outer join found no opposite-side movement, so the nullable
            // property stays empty rather than holding 0.
            if (reader.IsDBNull(colGegenkontoAnspfkt))
            {
              posten.GegenkontoAnspfkt = null;
            }
            else
            {
              posten.GegenkontoAnspfkt = reader.GetInt32(colGegenkontoAnspfkt);
            }

            // GetChar reads the debit/credit indicator as a single character.
            posten.SollHabenKennz = reader.GetChar(colSollHabenKennz);
            posten.Teilumsatz = reader.GetDecimal(colTeilumsatz);
            posten.Belegdatum = reader.GetDateTime(colBelegdatum);
            posten.RechBlockNummer = reader.GetString(colRechBlockNummer);
            posten.OpNummer = reader.GetString(colOPNummer);
            posten.Belegnummer2 = reader.GetString(colBelegnummer2);
            posten.ZahlBedNr = reader.GetInt16(colZahlBedNr);
            posten.ZugFaelligkeit = reader.GetInt32(colZuordFaelligkeit);
            posten.EingegWkz = reader.GetString(colEingabeWaehrungscode);
            posten.EingegUmsatz = reader.GetDecimal(colEingabeUmsatz);
            posten.Fremdwaehrungskurs = reader.GetDecimal(colFremdwaehrungsKurs);
            posten.FremdwKursPreisWkz = reader.GetString(colFremdwaehrungKursPreisWkz);
            // Both cost centres are null when no first-level standard extension matched the
            // document.
            posten.Kostenstelle1 = (reader.IsDBNull(colKostenstelle1)) ? null : reader.GetString(colKostenstelle1);
            posten.Kostenstelle2 = (reader.IsDBNull(colKostenstelle2)) ? null : reader.GetString(colKostenstelle2);
            rechnungsposten.Add(posten);
          }
        }
      }

      return rechnungsposten;
    }

    /// <summary>
    /// Gibt alle OPOS-Rechnungsposten mit den übergebenen Daten zurück.
    /// </summary>
    /// <param name="context">Kontext.</param>
    /// <param name="param">Konto und Opnr der OPOS-Rechnungsposten.</param>
    /// <returns>Daten der Opos-Rechnungsposten.</returns>
    [ExcludeFromCodeCoverage]
    internal IList<OposRechnungsposten> GetOffeneRechnungen(Context context, BbOffeneRechnungenParam param)
    {
      // The source and its fields are named by property. Some fields only build the select list,
      // while the key, DelVersion, Belegkategorie and Ausgleichsart fields serve only in the join
      // and the Where clause.
      IExtendedDataSource sourceOposBewegungExtVer
        = this.statementService.CreateExtendedDataSource("OposBewegungExtVer", string.Empty);
      IField fieldMdtIdSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("MdtId", string.Empty);
      IField fieldWjSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("WJ", string.Empty);
      IField fieldDelVersionSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("DelVersion", string.Empty);
      IField fieldStapelidentifikatorSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("Stapelidentifikator", string.Empty);
      IField fieldBelegIdentifikatorSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("Belegidentifikator", string.Empty);
      IField fieldSplittsatzzaehlerSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("Splittsatzzaehler", string.Empty);
      IField fieldFolgebuchungszaehlerSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("Folgebuchungszaehler", string.Empty);
      IField fieldKontorolleSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("Kontorolle", string.Empty);
      IField fieldKontobewegungstypSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("Kontobewegungstyp", string.Empty);
      IField fieldErweiterungszaehlerSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("Erweiterungszaehler", string.Empty);
      IField fieldBelegKategorieSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("Belegkategorie", string.Empty);
      IField fieldSollHabenKennzSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("SollHabenKennz", string.Empty);
      IField fieldTeilumsatzSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("Teilumsatz", string.Empty);
      IField fieldKontonummerSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("Kontonummer", string.Empty);
      IField fieldKontoSteuersatz1 = sourceOposBewegungExtVer.CreateFieldFromProperty("KontoSteuersatz", string.Empty);
      IField fieldKontotypSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("Kontotyp", string.Empty);
      IField fieldGegenkontonummerSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("Gegenkontonummer", string.Empty);
      IField fieldGegenkontoSteuersatz1 = sourceOposBewegungExtVer.CreateFieldFromProperty("GegenkontoSteuersatz", string.Empty);
      IField fieldGegenkontotypSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("Gegenkontotyp", string.Empty);
      IField fieldGegKtoFsdeSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("GegKtoFsde", string.Empty);
      IField fieldBelegdatumSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("Belegdatum", string.Empty);
      IField fieldBelegnummer2Source1 = sourceOposBewegungExtVer.CreateFieldFromProperty("Belegnummer2", string.Empty);
      IField fieldAusgleichsartSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("Ausgleichsart", string.Empty);
      IField fieldWaehrungSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("Waehrung", string.Empty);
      IField fieldUmsatzSource1 = sourceOposBewegungExtVer.CreateFieldFromProperty("Umsatz", string.Empty);

      // OposEingabe fields are picked by position in the source's property list rather than by
      // name. The indexes tie this code to that order, and the variable names record what each
      // index is meant to be.
      IExtendedDataSource sourceOposEingabe = this.statementService.CreateExtendedDataSource("OposEingabe", string.Empty);
      IField fieldMdtIdSource2 = sourceOposEingabe.CreateFieldFromProperty(0);
      IField fieldWjSource2 = sourceOposEingabe.CreateFieldFromProperty(1);
      IField fieldDelVersionSource2 = sourceOposEingabe.CreateFieldFromProperty(3);
      IField fieldStapelidentifikatorSource2 = sourceOposEingabe.CreateFieldFromProperty(4);
      IField fieldBelegIdentifikatorSource2 = sourceOposEingabe.CreateFieldFromProperty(5);
      IField fieldSplittsatzzaehlerSource2 = sourceOposEingabe.CreateFieldFromProperty(7);
      IField fieldFolgebuchungszaehlerSource2 = sourceOposEingabe.CreateFieldFromProperty(8);
      IField fieldKontorolleSource2 = sourceOposEingabe.CreateFieldFromProperty(9);
      IField fieldKontobewegungstypSource2 = sourceOposEingabe.CreateFieldFromProperty(10);
      IField fieldErweiterungszaehlerSource2 = sourceOposEingabe.CreateFieldFromProperty(11);
      IField fieldOpNummerSource2 = sourceOposEingabe.CreateFieldFromProperty(22);
      IField fieldZahlBedNrSource2 = sourceOposEingabe.CreateFieldFromProperty(40);

      IExtendedSelectStatement statement = this.statementService.CreateExtendedSelectStatement();
      // Each iPos is read right after its Add, so it equals that field's ordinal in the result:
      // SollHabenKennz 0 up to Umsatz 14. Inserting a field shifts every later ordinal.
      statement.SelectFields.Add(fieldSollHabenKennzSource1); int iPosSollHabenKennz = statement.SelectFields.Count - 1;
      statement.SelectFields.Add(fieldTeilumsatzSource1); int iPosTeilumsatz = statement.SelectFields.Count - 1;
      statement.SelectFields.Add(fieldKontonummerSource1); int iPosKontonummer = statement.SelectFields.Count - 1;
      statement.SelectFields.Add(fieldKontoSteuersatz1); int iPosKontoSteuersatz = statement.SelectFields.Count - 1;
      statement.SelectFields.Add(fieldKontotypSource1); int iPosKontotyp = statement.SelectFields.Count - 1;
      statement.SelectFields.Add(fieldGegenkontonummerSource1); int iPosGegenkontonummer = statement.SelectFields.Count - 1;
      statement.SelectFields.Add(fieldGegenkontoSteuersatz1); int iPosGegenkontoSteuersatz = statement.SelectFields.Count - 1;
      statement.SelectFields.Add(fieldGegenkontotypSource1); int iPosGegenkontotyp = statement.SelectFields.Count - 1;
      statement.SelectFields.Add(fieldGegKtoFsdeSource1); int iPosGegKtoFsde = statement.SelectFields.Count - 1;
      statement.SelectFields.Add(fieldBelegdatumSource1); int iPosBelegdatum = statement.SelectFields.Count - 1;
      statement.SelectFields.Add(fieldBelegnummer2Source1); int iPosBelegnummer2 = statement.SelectFields.Count - 1;
      statement.SelectFields.Add(fieldOpNummerSource2); int iPosOPNummer = statement.SelectFields.Count - 1;
      statement.SelectFields.Add(fieldZahlBedNrSource2); int iPosZahlBedNr = statement.SelectFields.Count - 1;
      statement.SelectFields.Add(fieldWaehrungSource1); int iPosWaehrung = statement.SelectFields.Count - 1;
      statement.SelectFields.Add(fieldUmsatzSource1); int iPosUmsatz = statement.SelectFields.Count - 1;

      // Inner join on the same nine key columns as the text query in GetOffeneRechnungsposten,
      // with no outer joins to movements or extensions.
      IExtendedJoin join = this.statementService.CreateExtendedJoin(JoinType.Inner, sourceOposBewegungExtVer, sourceOposEingabe);
      join.On.And.Add(fieldMdtIdSource1.Compare(fieldMdtIdSource2, CompareType.Equal));
      join.On.And.Add(fieldWjSource1.Compare(fieldWjSource2, CompareType.Equal));
      join.On.And.Add(fieldStapelidentifikatorSource1.Compare(fieldStapelidentifikatorSource2, CompareType.Equal));
      join.On.And.Add(fieldBelegIdentifikatorSource1.Compare(fieldBelegIdentifikatorSource2, CompareType.Equal));
      join.On.And.Add(fieldSplittsatzzaehlerSource1.Compare(fieldSplittsatzzaehlerSource2, CompareType.Equal));
      join.On.And.Add(fieldFolgebuchungszaehlerSource1.Compare(fieldFolgebuchungszaehlerSource2, CompareType.Equal));
      join.On.And.Add(fieldKontorolleSource1.Compare(fieldKontorolleSource2, CompareType.Equal));
      join.On.And.Add(fieldKontobewegungstypSource1.Compare(fieldKontobewegungstypSource2, CompareType.Equal));
      join.On.And.Add(fieldErweiterungszaehlerSource1.Compare(fieldErweiterungszaehlerSource2, CompareType.Equal));
      statement.From = join;

      statement.Where.And.Add(fieldMdtIdSource1.Compare(context.MdtId, CompareType.Equal));
      statement.Where.And.Add(fieldWjSource1.Compare(context.WjBegin, CompareType.Equal));
      // Int32.MaxValue is the same value the text queries write as 0x7fFFffFF, applied to both
      // joined sources.
      statement.Where.And.Add(fieldDelVersionSource1.Compare(Int32.MaxValue, CompareType.Equal));
      statement.Where.And.Add(fieldDelVersionSource2.Compare(Int32.MaxValue, CompareType.Equal));

      // The categories are not fixed in code. They are asked for neutral postings in the open-item
      // evaluation, and .Value is used directly.
      BelegkategorieParams belegkategorieParams = new BelegkategorieParams();
      belegkategorieParams.BuchungsergebnisTyp = BuchungsergebnisTyp.ErfolgsneutraleBuchung;
      belegkategorieParams.Auswertung = Auswertungsart.Offenposten;
      BelegKategorieCollection belegkategorien = this.belegkategorieService.GetBelegkategorien(context, belegkategorieParams).Value;

      // BuildCondition turns the category collection into a condition on Belegkategorie. Wrapping
      // it in its own filter adds it to the Where clause as a single AND-ed group.
      IFilter filterForBelegKategorie = this.statementService.CreateFilter();
      filterForBelegKategorie.And.Add(belegkategorien.BuildCondition(this.statementService, fieldBelegKategorieSource1));
      statement.Where.And.Add(filterForBelegKategorie);

      statement.Where.And.Add(fieldKontonummerSource1.Compare(param.Kontonummer, CompareType.Equal));
      // Here the item number is compared with oe.OpNummer and Ausgleichsart must be 0.
      // GetOffeneRechnungsposten instead uses RechBlockNummer and Ausgleichsnummer.
      statement.Where.And.Add(fieldOpNummerSource2.Compare(param.Opnummer, CompareType.Equal));
      statement.Where.And.Add(fieldAusgleichsartSource1.Compare(0, CompareType.Equal));

      // Ausführung der SQL-Anweisung
      IList<OposRechnungsposten> rechnungsposten = new List<OposRechnungsposten>();
      // The statement object, not SQL text, goes to dataAccessService, which turns it into the
      // command.
      using (System.Data.IDataReader reader = this.dataAccessService.ExecuteReader(context.DatabaseInfo, statement))
      {
        while (reader.Read())
        {
          OposRechnungsposten posten = new OposRechnungsposten();
          posten.Kontonummer = reader.GetInt32(iPosKontonummer);
          posten.OpNummer = reader.GetString(iPosOPNummer);
          posten.SollHabenKennz = reader.GetChar(iPosSollHabenKennz);
          posten.Teilumsatz = reader.GetDecimal(iPosTeilumsatz);
          posten.Gegenkontonummer = reader.GetInt32(iPosGegenkontonummer);
          posten.Belegdatum = reader.GetDateTime(iPosBelegdatum);
          posten.Belegnummer2 = reader.GetString(iPosBelegnummer2);
          // The tax rate is KontoSteuersatz unless that is 0, in which case it falls back to
          // GegenkontoSteuersatz. Rates 19 and 0 give 19; 0 and 7 give 7; both 0 give 0.
          posten.Steuersatz = (reader.GetDecimal(iPosKontoSteuersatz) != 0) ? reader.GetDecimal(iPosKontoSteuersatz) : reader.GetDecimal(iPosGegenkontoSteuersatz);
          posten.Kontotyp = reader.GetInt16(iPosKontotyp);
          posten.Gegenkontotyp = reader.GetInt16(iPosGegenkontotyp);
          posten.GegenkontoFsde = reader.GetInt32(iPosGegKtoFsde);
          posten.ZahlBedNr = reader.GetInt16(iPosZahlBedNr);
          posten.Waehrung = reader.GetString(iPosWaehrung);
          posten.Umsatz = reader.GetDecimal(iPosUmsatz);
          rechnungsposten.Add(posten);
        }
      }

      return rechnungsposten;
    }

    /// <summary>
    /// Wirft eine BuchenException wenn die angegebene Bedingung nicht erfüllt ist.
    /// </summary>
    /// <param name="condition">Zu prüfende Bedingung.</param>
    /// <param name="fehlertext">Fehlertext.</param>
    [ExcludeFromCodeCoverage]
    private static void ThrowExceptionIf(bool condition, string fehlertext)
    {
      // A true condition throws a BuchenException whose message puts the class name first;
      // fehlertext "X" becomes "BuchungsbewegungsdatenBusinessObject: X".
      if (condition)
      {
        throw new BuchenException("BuchungsbewegungsdatenBusinessObject: " + fehlertext);
      }
    }
  }
}
