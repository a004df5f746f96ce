/*
 * Fills the booking screen's info line for one document. Each method starts from an empty
 * BasisInfos and returns it unchanged when the key is null or has batch id 0. Otherwise it reads
 * the document by batch and document id and copies values from the first row found. GetBasisInfos
 * adds the control total, taken from the last entry of the Primanota group sums. When reading by
 * batch only, a document group with a higher counter than any in the Primanota overrides it.
 * Nothing here catches exceptions, so data-access failures reach the caller.
 */
using System;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

using Torderel.Framework.Data.StatementManager;
using Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;


namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business
{
	/// <summary>
	/// Registered under IInfoZeileService through the Service attribute; the class keeps no data
	/// between calls, only the four injected services.
	/// </summary>
	[Service(typeof(IInfoZeileService), AddOnDemand = true)]
	public class InfoZeileService : ServiceBase, IInfoZeileService
	{
		#region members
		
		/// <summary>
		/// Set once in the constructor and only read afterwards; pnService supplies the Primanota
		/// group sums and bsService the document groups of a batch.
		/// </summary>
		private IDataAccessService dataAccessService;
        private IExtendedSqlStatementService extendedSqlStatementService;
        private IPrimanotaService pnService;
        private IBuchungsstapelService bsService;
		#endregion
		
		#region constructors
        
        [InjectionConstructor]
        public InfoZeileService([ServiceDependency]IDataAccessService dataAccessService,
                                 [ServiceDependency]IExtendedSqlStatementService extendedSqlStatementService,
                                 [ServiceDependency]IPrimanotaService pnService,
                                 [ServiceDependency]IBuchungsstapelService bsService
            )
		{
            Guard.ArgumentNotNull(dataAccessService, "dataAccesssService");
            Guard.ArgumentNotNull(extendedSqlStatementService, "extendedSqlStatementService");

            Tracer.Information(TraceCategories.Default, "InfoZeileService.InfoZeileService: Called with valid parameters.");
            this.dataAccessService = dataAccessService;
            this.extendedSqlStatementService = extendedSqlStatementService;
            this.pnService = pnService;
            this.bsService = bsService;
		}
		
		#endregion
		
		#region methods

        public ServiceResultValueBase<IBasisInfos> GetBasisInfos(Context context, BelegKey belegkey, bool UseBelegIdFilter)
        {
            Guard.ArgumentNotNull(context, "context");

            Tracer.Information(TraceCategories.Default, "InfoZeileService.GetBasisInfos: Called with valid parameters.");

            IBasisInfos result = new BusinessComponents.Buchen.Erfassung.Interface.BasisInfos();
            // Stays 0 unless a document row is found below, and 0 is what the Primanota query
            // receives when reading by batch only.
            int beleggruppenzaehler = 0;

            bool useFilterById = UseBelegIdFilter;

            // Null key or batch id 0: nothing is read and the empty result is returned.
            if (belegkey != null && belegkey.Stapelidentifikator != 0)
            {
                if (useFilterById)
                {
                    IFilter filter = this.extendedSqlStatementService.CreateFilter();
                    filter.And.Compare("Beleg", "Stapelidentifikator", belegkey.Stapelidentifikator, CompareType.Equal);
                    filter.And.Compare("Beleg", "Belegidentifikator", belegkey.Belegidentifikator, CompareType.Equal);
                    IBelegList colBelege = this.dataAccessService.Read<IBelegList>(context, filter);

                    // Only the first row is used; with no row, Nummer stays unset and
                    // beleggruppenzaehler stays 0.
                    foreach (var item in colBelege)
                    {
                        result.Nummer = item.Primanotazaehler;
                        beleggruppenzaehler = item.Beleggruppenzaehler;
                        break;
                    }
                }

                // The filter flag is passed on to the Primanota service too, together with the
                // group counter found above, or 0.
                IPrimanotaGruppenUndAbstimmsummeList primanotaGruppenUndAbstimmsummen = this.pnService.GetPrimanotaGruppenUndAbstimmsumme(context, belegkey.Stapelidentifikator, beleggruppenzaehler, useFilterById).Value;
                
                if (primanotaGruppenUndAbstimmsummen.Count > 0)
                {
                    // The last entry's total gives the amount without sign, and its sign becomes
                    // the debit/credit flag. Example: -150.00 gives Abstimmsumme 150.00 and 'S',
                    // +80.00 gives 80.00 and 'H', and 0 leaves AbstimmsummeSH at the value
                    // BasisInfos starts with.
                    result.Abstimmsumme = Math.Abs(primanotaGruppenUndAbstimmsummen[primanotaGruppenUndAbstimmsummen.Count - 1].GruppenSummeGesamt.Value);
                    if (primanotaGruppenUndAbstimmsummen[primanotaGruppenUndAbstimmsummen.Count - 1].GruppenSummeGesamt.Value < 0)
                    {
                        result.AbstimmsummeSH = 'S';
                    }
                    if (primanotaGruppenUndAbstimmsummen[primanotaGruppenUndAbstimmsummen.Count - 1].GruppenSummeGesamt.Value > 0)
                    {
                        result.AbstimmsummeSH = 'H';
                    }
                }

                if (!useFilterById)
                {
                    // Prüfung, ob es schon eine erkannte Gruppe (beleggruppenzaehler) in der Primanota steht.
                    // Ist nötig, um eine neue Beleggruppe anzuzeigen, wenn die erste gerade erfasst wird.
                    if (primanotaGruppenUndAbstimmsummen != null)
                    {
                        var bsParams = new BuchungsstapelBeleggruppenParams();
                        bsParams.StapelIdentifikator = belegkey.Stapelidentifikator;
                        IBeleggruppeList beleggruppeList = this.bsService.GetBeleggruppenList(context, bsParams);
                        // Compares the group counter of the last Primanota entry with that of the
                        // last document group of the batch. Example: Primanota last 2, document
                        // groups last 3, so group 3's Abstimmwert and flag are shown. With an
                        // empty Primanota list the last document group is shown.
                        if ((beleggruppeList.Count > 0) && (primanotaGruppenUndAbstimmsummen.Count == 0 || primanotaGruppenUndAbstimmsummen[primanotaGruppenUndAbstimmsummen.Count - 1].Beleggruppenzaehler < beleggruppeList[beleggruppeList.Count - 1].Beleggruppenzaehler))
                        {
                            // Here the flag is taken as stored on the group, not derived from the
                            // sign as above.
                            result.Abstimmsumme = Math.Abs(beleggruppeList[beleggruppeList.Count - 1].Abstimmwert);
                            result.AbstimmsummeSH = beleggruppeList[beleggruppeList.Count - 1].SollHabenKennz;
                        }
                    }
                }
            }

            return new ServiceResultValueBase<IBasisInfos>(result);
        }

        /// <summary>
        /// Reads the document by batch and document id like GetBasisInfos with the filter, but
        /// returns journal number and group counter without any total.
        /// </summary>
        public ServiceResultValueBase<IBasisInfos> GetBeleggruppeInfos(Context context, BelegKey belegkey)
        {
            Guard.ArgumentNotNull(context, "context");

            Tracer.Information(TraceCategories.Default, "InfoZeileService.GetBasisInfos: Called with valid parameters.");

            IBasisInfos result = new BusinessComponents.Buchen.Erfassung.Interface.BasisInfos();

            if (belegkey != null && belegkey.Stapelidentifikator != 0)
            {
                IFilter filter = this.extendedSqlStatementService.CreateFilter();
                filter.And.Compare("Beleg", "Stapelidentifikator", belegkey.Stapelidentifikator, CompareType.Equal);
                filter.And.Compare("Beleg", "Belegidentifikator", belegkey.Belegidentifikator, CompareType.Equal);
                IBelegList colBelege = this.dataAccessService.Read<IBelegList>(context, filter);

                foreach (var item in colBelege)
                {
                    // First row only; with no row, both fields stay unset.
                    result.Nummer = item.Primanotazaehler;
                    result.Beleggruppe = item.Beleggruppenzaehler;
                    break;
                }
            }
            return new ServiceResultValueBase<IBasisInfos>(result);
        }
        /// <summary>
        /// Same as GetBeleggruppeInfos but reads NabuBeleg rows and fills only the journal number.
        /// </summary>
        public ServiceResultValueBase<IBasisInfos> GetNabuBasisInfos(Context context, BelegKey belegkey)
        {
            Guard.ArgumentNotNull(context, "context");

            Tracer.Information(TraceCategories.Default, "InfoZeileService.GetBasisInfos: Called with valid parameters.");

            IBasisInfos result = new BusinessComponents.Buchen.Erfassung.Interface.BasisInfos();

            if (belegkey != null && belegkey.Stapelidentifikator != 0)
            {
                IFilter filter = this.extendedSqlStatementService.CreateFilter();
                filter.And.Compare("NabuBeleg", "Stapelidentifikator", belegkey.Stapelidentifikator, CompareType.Equal);
                filter.And.Compare("NabuBeleg", "Belegidentifikator", belegkey.Belegidentifikator, CompareType.Equal);
                INabuBelegList colBelege = this.dataAccessService.Read<INabuBelegList>(context, filter);

                foreach (var item in colBelege)
                {
                    result.Nummer = item.Primanotazaehler;
                    break;
                }
            }
            return new ServiceResultValueBase<IBasisInfos>(result);

        }

        #endregion
    }
}
