// Stands in for the product service behind IReferenztabellenInformationService (outside the repository): the purpose
// (reference number) of an account is the RefNr of the reference-table assignment whose account range holds it
// (torderel.u_irw_RefSysRefTab of the context's client year, Torderel.Irw.BusinessComponents.Buchen.Business/sql/standins.sql).
using System;
using System.Collections.Generic;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IReferenztabellenInformationService), AddOnDemand = true)]
    public class ReferenztabellenInformationServiceStandIn : IReferenztabellenInformationService
    {
        [ServiceDependency]
        public IDataAccessService DataAccessService { get; set; }

        [ServiceDependency]
        public IExtendedSqlStatementService StatementService { get; set; }

        /// <summary>
        /// (context, RefsysKontoZweckInformationList): sets each entry's ReferenzNummer to the reference number of the
        /// range holding its KontoVon; true when every entry has one.
        /// </summary>
        public dynamic GetKontoZweck_By_Konto(dynamic a1, dynamic a2)
        {
            Context context = a1;
            RefsysKontoZweckInformationList konten = a2;
            bool alle = true;
            foreach (RefsysKontoZweckInformation konto in konten)
            {
                IFilter filter = StatementService.CreateFilter();
                filter.And.Compare("RefSysRefTab", "KontoVon", (int)konto.KontoVon, CompareType.LessThanOrEqualTo);
                filter.And.Compare("RefSysRefTab", "KontoBis", (int)konto.KontoVon, CompareType.GreaterThanOrEqualTo);
                IRefSysRefTabList zuordnungen = DataAccessService.Read<IRefSysRefTabList>(context, filter);
                if (zuordnungen != null && zuordnungen.Count > 0)
                {
                    konto.ReferenzNummer = Convert.ToInt32(zuordnungen[0].RefNr);
                }
                else
                {
                    alle = false;
                }
            }
            return new ServiceResultValueBase<bool>(alle);
        }
    }
}
