/*
 * Reads recurring bookings from the database and wraps them, together with their related voucher
 * records, into WkbBuchenData objects. Filters are built with the SQL statement service and run
 * through the data access service passed to the constructor. GetBuchenData loads the entry for one
 * batch and voucher pair, always returns at least one entry, and merges it with the base ledger
 * booking data. GetBuchenDataVerarbeitung and GetBuchenDataJaUeb both go through
 * collectWkbBuchenData, which uses CollectionMode to pick the filter and to decide how many
 * related lists go into the result's DOS.
 */
using System;
using System.Collections.Generic;

using Torderel.Framework.PlugInModel;

using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;

using Torderel.Irw.Kernel;
using Torderel.Irw.Kernel.Kernel.MappedObjects;
using Torderel.Irw.SystemComponents.Data.Interface;

using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
    /// <summary>
    /// datenzugriff für wiederkehrende buchungen
    /// </summary>
    public partial class WkbBuchenDataBusinessObject : FibuBuchenDataBusinessObject
    {
        #region members
        /// <summary>
        /// data access service
        /// </summary>
        private IDataAccessService dataAccessService = null;
        /// <summary>
        /// sql-service
        /// </summary>
        private IExtendedSqlStatementService extendedSqlStatementService;
        #endregion

        #region Konstruktoren

        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="dataAccessService"></param>
        /// <param name="statementService"></param>
        public WkbBuchenDataBusinessObject(IDataAccessService dataAccessService, IExtendedSqlStatementService statementService, IDataCacheManager dataCacheManager)
            : base(dataAccessService, statementService, dataCacheManager)
        {
            // Guards
            Guard.ArgumentNotNull(dataAccessService, "dataAccesssService");
            Guard.ArgumentNotNull(statementService, "statementService");

            Tracer.Information(TraceCategories.Default, "WkbBuchenDataBusinessObject.WkbBuchenDataBusinessObject: Called with valid parameters.");
                
            // The services are kept in this class's own fields, and every filter and read in this
            // class goes through them.
            this.dataAccessService = dataAccessService;
            this.extendedSqlStatementService = statementService;

        }

        #endregion

        #region Buchungsdaten

         /// <summary>
        /// Ermittelt die für die Buchungsvorbereitung notwendigen Buchungsdaten für WKB
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">Parameter</param>
        public IWkbBuchenData GetBuchenData(IContext context, BuchenDataParams param)
        {

            // The filter matches the entry with the batch and voucher identifiers taken from
            // param.
            IFilter wkbFilter = GetWkbFilter(param);

            Guard.ArgumentNotNull(param, "param");

            Tracer.Information(TraceCategories.Default, "WkbBuchenDataBusinessObject.GetBuchenData: WkbFilter created successfully.");

            IWiederkehrendeBuchungList wkbList = dataAccessService.Read<IWiederkehrendeBuchungList>(context, wkbFilter);

            if (wkbList != null)
            {
                Tracer.Information(TraceCategories.Default, "WkbBuchenDataBusinessObject.GetBuchenData: WkbList created successfully.");
            }
            else
            {
                Tracer.Information(TraceCategories.Default, "WkbBuchenDataBusinessObject.GetBuchenData: Creating WkbList failed!");
            }

            //bei wkb brauche ich immer ein wkb-objekt auch wenn keines in der db vorhanden ist
            //unspezifisches einsteigen
            if (wkbList.Count == 0)
            {
                // When nothing is stored for this pair, a new entry is created that carries the
                // requested batch and voucher identifiers, so the returned list always holds at
                // least one entry.
                IWiederkehrendeBuchung wkb = wkbList.NewWiederkehrendeBuchung();
                wkb.Stapelidentifikator = param.Stapelidentifikator;
                wkb.Belegidentifikator = param.Belegidentifikator;
                wkbList.Add(wkb);
            }
            //beim kopieren muss die kopieliste uebergebenwerden
            IFibuBuchenData data = base.GetBuchenData(context, param);

            // The WkbBuchenData constructor joins the base data and the list: it registers the
            // list in DOS and links the first voucher to the first entry, sharing the list rather
            // than copying it.
            IWkbBuchenData buchenData = new WkbBuchenData(data as FibuBuchenData, wkbList);
            return buchenData;
        }

        /// <summary>
        /// wird von wkb-verarbeitung aufgerufen
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public IWkbBuchenData GetBuchenDataVerarbeitung(IContext context, DateTime datumBis)
        {
            // Processing mode reads only the entries due by datumBis, together with their
            // Belegsatz and StandardErweiterung records.
            return collectWkbBuchenData(context, CollectionMode.Verarbeitung, datumBis);
        }

        /// <summary>
        /// wird von wkb-janeuwbearbeitung aufgerufen
        /// </summary>
        /// <param name="context"></param>
        /// <param name="datumBis"></param>
        /// <returns></returns>
        public IWkbBuchenData GetBuchenDataJaUeb(IContext context, DateTime datumBis)
        {
            // Year-end mode passes datumBis on, but only the processing filter uses it, so every
            // recurring booking is read here, with all five related lists.
            return collectWkbBuchenData(context, CollectionMode.JahresUebernahme, datumBis);
        }

        /// <summary>
        /// sammelt die wkb-daten je nach art der verarbeitung
        /// </summary>
        /// <param name="context"></param>
        /// <param name="collectionMode"></param>
        /// <returns></returns>
        private IWkbBuchenData collectWkbBuchenData(IContext context, CollectionMode collectionMode, DateTime datumBis)
        {
            Guard.ArgumentNotNull(context, "context");

            Tracer.Information(TraceCategories.Default, "WkbBuchenDataBusinessObject.GetBuchenData: Called with valid parameters.");

            //#für die mapping liste brauche ich noch die key-liste
            List<KeyValuePair<int, int>> keyList = new List<KeyValuePair<int, int>>();

            // Only processing mode narrows the read; year-end mode uses a filter without
            // conditions, so it reads every recurring booking.
            IFilter wkbFilter = null;
            if (collectionMode == CollectionMode.Verarbeitung)
            {
                wkbFilter = GetWkbFilterVerarbeitung(datumBis);
            }
            else
            {
                wkbFilter = extendedSqlStatementService.CreateFilter();
            }

            Tracer.Information(TraceCategories.Default, "WkbBuchenDataBusinessObject.GetBuchenData: WkbFilter created successfully.");

            IWiederkehrendeBuchungList wkbListOrg = dataAccessService.Read<IWiederkehrendeBuchungList>(context, wkbFilter);

            // InitForErfassung prepares the base data and adds one placeholder entry; the Clear
            // right after removes the placeholder, so the list ends up holding only the entries
            // read here.
            IWkbBuchenData buchenData = new WkbBuchenData();
            buchenData.InitForErfassung();
            buchenData.WiederkehrendeBuchungList.Clear();
            
            //#brauche ich für die mapping-liste
            foreach (IWiederkehrendeBuchung item in wkbListOrg)
            {
                // Each entry adds its batch and voucher pair to keyList, which later selects the
                // related records. For example, entries on (5,1) and (5,2) give the keys (5,1) and
                // (5,2); two entries on the same pair add that key twice.
                KeyValuePair<int, int> key = new KeyValuePair<int, int>(item.Stapelidentifikator, item.Belegidentifikator);
                keyList.Add(key);
                //#brauche leider ne kopie, sonst überschreibt die liste das andere
                buchenData.WiederkehrendeBuchungList.Add(item.Copy());
            }

            // Marks the copied entries as accepted, so they start without pending changes in the
            // result's list.
            buchenData.WiederkehrendeBuchungList.DataContainer.AcceptChanges();

            if (wkbListOrg != null)
            {
                Tracer.Information(TraceCategories.Default, "WkbBuchenDataBusinessObject.GetBuchenData: WkbList created successfully.");
            }
            else
            {
                Tracer.Information(TraceCategories.Default, "WkbBuchenDataBusinessObject.GetBuchenData: Creating WkbList failed!");
            }

            // The list that was read, not the copies, goes into DOS; the copies are reached
            // through WiederkehrendeBuchungList.
            buchenData.DOS.AddList(wkbListOrg);

            // When no entries were read, no related lists are requested, and DOS holds only the
            // empty recurring booking list besides what the constructor set up.
            if (wkbListOrg.Count > 0)
            {

                // Both modes need the voucher lines and the standard extensions. Each list is
                // requested for the keys in keyList by type name and the two key property names,
                // and is then added to DOS.
                if (collectionMode == CollectionMode.JahresUebernahme || collectionMode == CollectionMode.Verarbeitung)
                {
                    //belegsaetze
                    IBelegsatzList belegsatzList = GetMappedDataObjectList<IBelegsatzList>(context,
                                                            keyList, "Belegsatz", "Stapelidentifikator", "Belegidentifikator");

                    buchenData.DOS.AddList(belegsatzList);

                    //standarderweiterung
                    IStandardErweiterungList standardErweiterungList = GetMappedDataObjectList<IStandardErweiterungList>(context,
                                                                keyList, "StandardErweiterung", "Stapelidentifikator", "Belegidentifikator");

                    buchenData.DOS.AddList(standardErweiterungList);

                }

                // Only year-end mode also loads vouchers, open item entry data and additional
                // attributes for the same keys.
                if (collectionMode == CollectionMode.JahresUebernahme)
                {
                    //belege
                    IBelegList belegList = GetMappedDataObjectList<IBelegList>(context,
                                                            keyList, "Beleg", "Stapelidentifikator", "Belegidentifikator");

                    buchenData.DOS.AddList(belegList);

                    //einzelposteneingabedaten
                    IOposEingabeList oposEingabeList = GetMappedDataObjectList<IOposEingabeList>(context,
                                                                keyList, "OposEingabe", "Stapelidentifikator", "Belegidentifikator");

                    buchenData.DOS.AddList(oposEingabeList);


                    //zusatzattribete
                    IZusatzattributOhneTypList zusatzattributOhneTypList = GetMappedDataObjectList<IZusatzattributOhneTypList>(context,
                                                                keyList, "ZusatzattributOhneTyp", "Stapelidentifikator", "Belegidentifikator");

                    buchenData.DOS.AddList(zusatzattributOhneTypList);

                }
            }

            return buchenData;
        }

        /// <summary>
        /// Fuellt den IWkbBuchenData
        /// </summary>
        /// <param name="param"></param>
        private IFilter GetWkbFilter(BuchenDataParams param)
        {
            // Filter zusammensetzen
            IFilter filter = this.extendedSqlStatementService.CreateFilter();

            // The two conditions are joined by And, so only the row where both identifiers match
            // is read; batch 12 and voucher 3, for example, give Stapelidentifikator = 12 and
            // Belegidentifikator = 3.
            filter.And.Compare("WiederkehrendeBuchung",
                "Stapelidentifikator", param.Stapelidentifikator, CompareType.Equal);

            filter.And.Compare("WiederkehrendeBuchung",
                "Belegidentifikator", param.Belegidentifikator, CompareType.Equal);

            return filter;
        }

        /// <summary>
        /// filter für wkb-verarbeitung
        /// ausfnaechstesdatum z.b. ne wkb, die 2x im jahr zu verarbeiten ist 
        /// bleibt somit länger in der bearbeitung
        /// serieendedatum wird nicht ungültig wenn buchungen zurückverschoben werden
        /// </summary>
        /// <returns></returns>
        private IFilter GetWkbFilterVerarbeitung(DateTime datumBis)
        {
            // Filter zusammensetzen
            IFilter filter = this.extendedSqlStatementService.CreateFilter();

            // The finished filter reads: (SerieEndedatum is null or AusfNaechstesDatum <=
            // SerieEndedatum) and AusfNaechstesDatum <= datumBis.
            IExtendedField ausfNaechstesDatum = extendedSqlStatementService.CreateExtendedField("WiederkehrendeBuchung",
                "AusfNaechstesDatum");

            //ausfnaechstesdatum kleiner gleich datum bis
            IExtendedField serieEndeDatum = extendedSqlStatementService.CreateExtendedField("WiederkehrendeBuchung",
                "SerieEndedatum");


            IIsNullCondition serieEndeIsNull = extendedSqlStatementService.CreateIsNullCondition(serieEndeDatum, false);
            // This element holds when the next execution date is not after the series end date.
            ICompareElement serieEndeDatumGroeßer = ausfNaechstesDatum.Compare(serieEndeDatum, CompareType.LessOrEqual);

            // (serieende = null or serieende >= ausfnaechstesdatum)
            IOrCondition serieEndeDatumOr = extendedSqlStatementService.CreateOrCondition();

            serieEndeDatumOr.Add(serieEndeIsNull);
            serieEndeDatumOr.Add(serieEndeDatumGroeßer);

            // An entry with no series end whose next execution falls a week before datumBis is
            // read. An entry whose next execution already lies past its series end is left out,
            // even when that date is before datumBis.
            filter.And.Add(serieEndeDatumOr);
            filter.And.Add(ausfNaechstesDatum.Compare(datumBis, CompareType.LessOrEqual));

            return filter;
        }

        /// <summary>
        /// hm sollte einfacher gehn... ekelhaft aber egal :(
        /// </summary>
        /// <param name="param"></param>
        /// <param name="typeName"></param>
        /// <param name="propertyStapelId"></param>
        /// <param name="propertyBelegId"></param>
        /// <returns></returns>
        private IFilter createFilterVerarbeitung(List<KeyValuePair<int , int>> param, string typeName, string propertyStapelId, string propertyBelegId)
        {
            // Filter zusammensetzen
            IFilter filter = this.extendedSqlStatementService.CreateFilter();

            // Both fields are built from the given type name, so the same filter shape works for
            // any table that carries the two key properties.
            IExtendedField stapelId = extendedSqlStatementService.CreateExtendedField(typeName, propertyStapelId);
            IExtendedField belegId = extendedSqlStatementService.CreateExtendedField(typeName, propertyBelegId);

            //nachschautabelle mit stapelid und legid
            //in einem ordConstrukt
            IOrCondition orCond = extendedSqlStatementService.CreateOrCondition();
            // Each key pair becomes an And of two equalities, and all pairs are joined by Or. For
            // example, keys (5,1) and (5,2) give (batch = 5 and voucher = 1) or (batch = 5 and
            // voucher = 2).
            foreach (KeyValuePair<int, int> element in param)
            {
                IAndCondition andCond = extendedSqlStatementService.CreateAndCondition();
                andCond.Add(stapelId.Compare(element.Key, CompareType.Equal));
                andCond.Add(belegId.Compare(element.Value, CompareType.Equal));
                orCond.Add(andCond);
            }

            // multiple filters are anded
            filter.And.Add(orCond);

            return filter;
        }
        #endregion

        #region "Enums"

        /// <summary>
        /// Enum für die Art des IWkbBuchenData
        /// </summary>
        private enum CollectionMode
        {
            /// <summary>
            /// The mode picks the filter in collectWkbBuchenData and decides which related lists
            /// are added to the result.
            /// </summary>
            Verarbeitung,
            JahresUebernahme
        }

        #endregion

    }

}
