/*
 * Checks whether a bank number exists among the master-data bank connections. The first query
 * loads the list once from the MDT data service and keeps it for all later queries on this
 * instance.
 */
using System;

using Torderel.Framework.Diagnostics;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
    /// <summary>
    /// Info ueber Bankverbindungen
    /// </summary>
    internal class OpStammdatenBank
    {
        /// <summary>
        /// Cache for the bank connections list. If the service returns a null list, the cache stays
        /// null, the next query loads again, and the current query answers false.
        /// </summary>
        private IExtendedBankVerbindungRechnungswList extBankList = null;
        private IMdtDatenService mdtDatenService = null;

        public OpStammdatenBank(IMdtDatenService mdtDatenService)
        {
            Guard.ArgumentNotNull(mdtDatenService, "mdtDatenService");
            Tracer.Information(TraceCategories.Default, "OpStammdatenBank.OpStammdatenBank: Called with valid parameters.");
            this.mdtDatenService = mdtDatenService;
        }

        /// <summary>
        /// Testet, ob eine Bankverbindung zu einer BankNr existiert
        /// </summary>
        /// <param name="context">der Kontext</param>
        /// <param name="banknr">die BankNr</param>
        /// <returns>true wenn es eine Bankverbindung gibt</returns>
        public bool ExistBankStd(Context context, Int16 banknr)
        {
            // Loads only once per instance with the StammdatenBanken option. Changes in the master
            // data made after the first query are not seen.
            if (extBankList == null)
            {
                IMdtDatenServiceParams mdtDatenServiceParams = mdtDatenService.GetServiceParams();
                mdtDatenServiceParams.ExtendedBankOptions = ExtendedBankOptions.StammdatenBanken;

                ServiceResultValueBase<IExtendedBankVerbindungRechnungswList> result =
                    mdtDatenService.GetData<IExtendedBankVerbindungRechnungswList>(context, mdtDatenServiceParams);
                extBankList = result.Value;
            }
            bool returnValue = false;
            if (extBankList != null)
            {
                // A linear search that stops at the first connection whose BankNrRW equals the
                // requested number.
                foreach (IExtendedBankVerbindungRechnungsw bankverbindung in extBankList)
                {
                    if (bankverbindung.BankNrRW == banknr)
                    {
                        returnValue = true;
                        break;
                    }
                }
            }
            return returnValue;
        }
    }
}
