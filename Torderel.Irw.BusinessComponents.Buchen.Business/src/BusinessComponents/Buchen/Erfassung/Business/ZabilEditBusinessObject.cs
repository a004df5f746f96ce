/*
 * Reads foreign-payment reporting data for one document from the database. Three methods load code
 * lists or extension rows through the generic Read call with a filter. GetZabilDetails instead
 * builds its own SQL statement, which inner-joins the extension rows with the service-type codes
 * and the country codes and turns each result row into four display lines. The data access,
 * statement and context services are handed in once through the constructor and used by every
 * call; there is no other state, so the methods can be called in any order.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using Torderel.Framework.Data.StatementManager;
    using Torderel.Framework.Diagnostics;
    using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
    using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
    using Torderel.Irw.SystemComponents.Data.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.Data;
    using Interface;

    /// <summary>
    /// Implementierung des <see cref="ZabilEditService"/>
    /// </summary>
    internal class ZabilEditBusinessObject
    {
        /// <summary>
        /// Unsere Instanz von DataAccessService.
        /// </summary>
        private IDataAccessService dataAccessService;

        /// <summary>
        /// Unsere Instanz von StatementService.
        /// </summary>
        private IExtendedSqlStatementService statementService;

        /// <summary>
        /// Unsere Instanz von ContextService.
        /// </summary>
        private IContextService contextService;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="ZabilEditBusinessObject"/>-Klasse.
        /// </summary>
        /// <param name="dataAccessService">Data Access Service Instanz.</param>
        /// <param name="statementService">Sql Service Instanz.</param>
        /// <param name="contextService">Context Service Instanz.</param>
        public ZabilEditBusinessObject(IDataAccessService dataAccessService, IExtendedSqlStatementService statementService, IContextService contextService)
        {
            // Checked here as well as in ZabilEditService, so a business object built from any
            // other caller still cannot hold a null service.
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");
            Guard.ArgumentNotNull(contextService, "contextService");

            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
            this.contextService = contextService;
        }

        /// <summary>
        /// Ermittelt Informationen aus der Tabelle 'WtkAdlCodes'.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Die Parameter der Methode.</param>
        /// <returns>ADL Codes für den zugehörigen Beleg.</returns>
        internal ServiceResultValueBase<IWtkAdlCodesList> GetAdlCodes(Context context, ZabilEditParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            // The filter is passed to Read with no condition added to it.
            var filter = this.statementService.CreateFilter();
            var result = this.dataAccessService.Read<IWtkAdlCodesList>(context, filter);

            return new ServiceResultValueBase<IWtkAdlCodesList>(result);
        }

        /// <summary>
        /// Ermittelt Informationen aus der Tabelle 'WtkLaenderCodes'.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Die Parameter der Methode.</param>
        /// <returns>Länder Codes für den zugehörigen Beleg.</returns>
        internal ServiceResultValueBase<IWtkLaenderCodesList> GetLaenderCodes(Context context, ZabilEditParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            // As in GetAdlCodes, the filter reaches Read with no condition added.
            var filter = this.statementService.CreateFilter();
            var result = this.dataAccessService.Read<IWtkLaenderCodesList>(context, filter);

            return new ServiceResultValueBase<IWtkLaenderCodesList>(result);
        }

        /// <summary>
        /// Ermittelt Informationen aus der Tabelle 'ZabilErweiterung'.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Die Parameter der Methode.</param>
        /// <returns>Zabil Details für den Beleg.</returns>
        internal ServiceResultValueBase<IZabilErweiterungList> GetZabilErweiterung(Context context, ZabilEditParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            var filter = this.statementService.CreateFilter();

            // Both conditions go into the filter's And group, so a row must match both the batch
            // identifier and the document identifier. Mandant and fiscal year are not added here,
            // unlike in GetZabilDetails.
            var stapel = this.statementService.CreateExtendedField("ZabilErweiterung", "Stapelidentifikator");
            filter.And.Add(stapel.Compare(param.Stapelidentifikator));

            var beleg = this.statementService.CreateExtendedField("ZabilErweiterung", "Belegidentifikator");
            filter.And.Add(beleg.Compare(param.Belegidentifikator));

            var result = this.dataAccessService.Read<IZabilErweiterungList>(context, filter);

            return new ServiceResultValueBase<IZabilErweiterungList>(result);
        }

        /// <summary>
        /// Ermittelt Informationen aus der Tabelle 'ZabilErweiterung'.
        /// </summary>
        /// <param name="context">Der aktuelle Kontext.</param>
        /// <param name="param">Die Parameter der Methode.</param>
        /// <returns>Zabil Details für den Beleg.</returns>
        internal ServiceResultValueBase<ICollection<string>> GetZabilDetails(Context context, ZabilEditParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            List<string> result = new List<string>();
            // This derived context supplies the mandant and fiscal-year values for both join
            // conditions, while the WHERE part below compares against the caller's context
            // directly.
            var readerContext = this.contextService.CreateContextNR(context);
            var select = this.statementService.CreateExtendedSelectStatement();

            // Setup source tables: ZabilErweiterung JOIN AdlCodes JOIN LaenderCodes
            var source1 = this.statementService.CreateDataSourceFromMetaData("ZabilErweiterung", "zabilErw");
            var source2 = this.statementService.CreateDataSourceFromMetaData("WtkAdlCodes", "adlCodes");
            var source3 = this.statementService.CreateDataSourceFromMetaData("WtkLaenderCodes", "laenderCodes");

            // Fields are taken by the numeric property position of each source, not by column
            // name. The variable names are the only labels the rest of the method uses, so an
            // index and its variable must be changed together.
            var load_code_in = source2.CreateFieldFromProperty(4);
            var load_dl_art = source2.CreateFieldFromProperty(5);
            var load_mdtId_in = source2.CreateFieldFromProperty(0);
            var load_wjBeginn_in = source2.CreateFieldFromProperty(1);
            var wjVonMax_in = source2.CreateFieldFromProperty(3);

            var load_code_out = source3.CreateFieldFromProperty(4);
            var load_land = source3.CreateFieldFromProperty(5);
            var load_mdtId_out = source3.CreateFieldFromProperty(0);
            var load_wjBeginn_out = source3.CreateFieldFromProperty(1);
            var wjVonMax_out = source3.CreateFieldFromProperty(3);

            // The extension source provides the two join keys for the code tables, the value and
            // flag that are selected, and the identifier, mandant and fiscal-year fields that the
            // WHERE part filters on.
            var load_adlCode = source1.CreateFieldFromProperty(8);
            var load_wert = source1.CreateFieldFromProperty(10);
            var load_ieKz = source1.CreateFieldFromProperty(7);
            var load_lkz = source1.CreateFieldFromProperty(9);
            var load_stapelId = source1.CreateFieldFromProperty(4);
            var load_belegId = source1.CreateFieldFromProperty(5);
            var load_mdtId_ie = source1.CreateFieldFromProperty(0);
            var load_wjBeginn_ie = source1.CreateFieldFromProperty(1);
            var ie_wjVonMax = source1.CreateFieldFromProperty(3);

            // --> FROM-Teil
            // Verknüpfung der ADL Codes
            var joinAdlCodes = this.statementService.CreateExtendedJoin(JoinType.Inner, source1, source2);
            var adlCondition = this.statementService.CreateAndCondition();
            adlCondition.Add(load_adlCode.Compare(load_code_in));
            adlCondition.Add(load_mdtId_in.Compare(readerContext.MdtId));
            adlCondition.Add(load_wjBeginn_in.Compare(readerContext.WjBegin));
            // Only code rows whose field equals int.MaxValue take part in the join. The same
            // comparison is applied to the country codes and, in WHERE, to the extension rows.
            adlCondition.Add(wjVonMax_in.Compare(int.MaxValue));

            joinAdlCodes.On.Add(adlCondition);

            // Verknüpfung der Länder Codes
            var join2 = this.statementService.CreateExtendedJoin(JoinType.Inner, joinAdlCodes, source3);
            var landCondition = this.statementService.CreateAndCondition();
            landCondition.Add(load_lkz.Compare(load_code_out));
            landCondition.Add(load_mdtId_out.Compare(readerContext.MdtId));
            landCondition.Add(load_wjBeginn_out.Compare(readerContext.WjBegin));
            landCondition.Add(wjVonMax_out.Compare(int.MaxValue));

            join2.On.Add(landCondition);

            select.From = join2;

            // --> WHERE-Teil
            select.Where.And.Add(load_stapelId.Compare(param.Stapelidentifikator));
            select.Where.And.Add(load_belegId.Compare(param.Belegidentifikator));
            // Mandant and fiscal year for the extension rows come from the caller's context here,
            // not from readerContext as in the join conditions.
            select.Where.And.Add(load_mdtId_ie.Compare(context.MdtId));
            select.Where.And.Add(load_wjBeginn_ie.Compare(context.WjBegin));
            select.Where.And.Add(ie_wjVonMax.Compare(int.MaxValue));

            // --> SELECT-Teil
            select.SelectFields.Add(load_ieKz);
            // The loop below reads values back through each field's OutputName, so any field it
            // reads must also be added to this select list.
            select.SelectFields.Add(load_wert);
            select.SelectFields.Add(load_code_in);
            select.SelectFields.Add(load_dl_art);
            select.SelectFields.Add(load_code_out);
            select.SelectFields.Add(load_land);

            // The using block closes the reader even if formatting a row throws. The exception
            // then propagates to ZabilEditService, which traces it.
            using (IDataReader reader = this.dataAccessService.ExecuteReader(context.DatabaseInfo, select))
            {
                while (reader.Read())
                {
                    // Each row adds exactly four entries in this fixed order, so the list holds
                    // four strings per row and stays empty when no row matches. Example: flag
                    // "ex", service type "S", country "L" and value 250 give "Export",
                    // "Dienstleistungsart: S", "Land: L", "Wert: 250".
                    result.Add(GetImportExportKz(reader[load_ieKz.OutputName] as string));
                    result.Add(string.Format(CultureInfo.CurrentCulture,
                        "Dienstleistungsart: {0}", reader[load_dl_art.OutputName]));
                    result.Add(string.Format(CultureInfo.CurrentCulture,
                        "Land: {0}", reader[load_land.OutputName]));
                    // Wert is formatted with the current culture, so a decimal 1234.5 prints as
                    // "Wert: 1234,5" under a German culture. A database null prints as "Wert: "
                    // because DBNull formats as an empty string.
                    result.Add(string.Format(CultureInfo.CurrentCulture,
                        "Wert: {0}", reader[load_wert.OutputName]));
                }
            }

            // The list is returned even when empty; empty means the joins and filters matched no
            // row.
            return new ServiceResultValueBase<ICollection<string>>(result);
        }

        /// <summary>
        /// Liefert eine Bezeichnung für den übergebenen Wert zurück.
        /// </summary>
        /// <param name="importExportKz">ImportExportKz.</param>
        /// <returns>Import / Export bzw. leer, falls nichts gefunden werden konnte.</returns>
        private static string GetImportExportKz(string importExportKz)
        {
            // The as-cast in GetZabilDetails turns a database null or a non-string value into
            // null. That value lands here and yields an empty line rather than an exception.
            if (!string.IsNullOrEmpty(importExportKz))
            {
                // Only "EX" in any letter case counts as export; every other non-empty value is
                // labelled Import. Example: "ex" gives Export, while "IM" and "X" both give
                // Import.
                if (importExportKz.Equals("EX", StringComparison.OrdinalIgnoreCase))
                {
                    return "Export";
                }
                else
                {
                    return "Import";
                }
            }

            return string.Empty;
        }
    }
}
