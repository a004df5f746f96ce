// Stands in for the product service behind IKontoInformationService (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it. What an account number says by itself it answers from the number and the client's G/L account
// length (personal accounts have one digit more; debtors below 7 in the leading digit, creditors from 7). Open-item accounts
// are the personal accounts and the G/L accounts with an open-item function (torderel.u_irw_KontoOPOSFunktion, OPOSFunktion
// not 0); money accounts (cash, bank) lie in a range of the client's account functions with function 10000
// (torderel.u_irw_KrwTmpKtoFkt, AnspFkt; asset accounts are 40000 there), both of the booking database. Account labels
// are the client's rows of torderel.u_irw_KontoInformation (Torderel.Irw.BusinessComponents.Buchen.Business/sql/buchen_berichte.sql).
using System;
using System.Collections.Generic;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    [Service(typeof(IKontoInformationService), AddOnDemand = true)]
    public class KontoInformationServiceStandIn : IKontoInformationService
    {
        /// <summary>The account function of money accounts in the account-range functions (AnspFkt).</summary>
        public const int GeldkontoFunktion = 10000;

        [ServiceDependency]
        public IDataAccessService DataAccessService { get; set; }

        [ServiceDependency]
        public IExtendedSqlStatementService StatementService { get; set; }

        /// <summary>An account filter of the asked interface (KontenFilterFactory).</summary>
        public dynamic CreateFilter<T>()
        {
            return typeof(KontenFilterFactory).GetMethod("CreateFilter").MakeGenericMethod(typeof(T)).Invoke(null, null);
        }

        public dynamic CreateFilter<T>(object typeCatalogService)
        {
            return CreateFilter<T>();
        }

        /// <summary>
        /// (context, KontenParams): the accounts and labels of the client's year (torderel.u_irw_KontoInformation) in the
        /// ranges of the parameters' account-range filters (none: every account).
        /// </summary>
        public dynamic GetKontoInformationList(dynamic a1, dynamic a2)
        {
            Torderel.Irw.Kernel.Context context = a1;
            KontenParams param = a2;
            IFilter filter = StatementService.CreateFilter();
            var bereiche = new List<KontoBereich>();
            var filters = param.Filter as KontenFilterCollection;
            foreach (object kontenFilter in filters == null ? new List<object>() : filters.Filters)
                if (kontenFilter is KontenbereichFilter)
                    bereiche.AddRange(((KontenbereichFilter)kontenFilter).Bereiche);
            if (bereiche.Count > 0)
            {
                dynamic or = StatementService.CreateOrCondition();
                foreach (KontoBereich bereich in bereiche)
                {
                    dynamic and = StatementService.CreateAndCondition();
                    and.Add(StatementService.CreateExtendedField("KontoInformation", "Kontonummer").Compare((int)bereich.KontoVon, CompareType.GreaterOrEqual));
                    and.Add(StatementService.CreateExtendedField("KontoInformation", "Kontonummer").Compare((int)bereich.KontoBis, CompareType.LessOrEqual));
                    or.Add(and);
                }
                filter.And.Add(or);
            }
            return new Torderel.Irw.Kernel.ServiceResultValueBase<IKontoInformationList>(DataAccessService.Read<IKontoInformationList>(context, filter));
        }

        /// <summary>(context, account): whether a range of the client's account functions with the money-account function holds it.</summary>
        public dynamic IsGeldKonto(dynamic a1, dynamic a2)
        {
            Torderel.Irw.Kernel.Context context = a1;
            int kontonummer = a2;
            IFilter filter = StatementService.CreateFilter();
            filter.And.Compare(KrwTmpKtoFktConstants.DataObject, KrwTmpKtoFktConstants.KtoVon, kontonummer, CompareType.LessThanOrEqualTo);
            filter.And.Compare(KrwTmpKtoFktConstants.DataObject, KrwTmpKtoFktConstants.KtoBis, kontonummer, CompareType.GreaterThanOrEqualTo);
            filter.And.Compare(KrwTmpKtoFktConstants.DataObject, KrwTmpKtoFktConstants.AnspFkt, GeldkontoFunktion, CompareType.EqualTo);
            IKrwTmpKtoFktList bereiche = DataAccessService.Read<IKrwTmpKtoFktList>(context, filter);
            return new Torderel.Irw.Kernel.ServiceResultValueBase<bool>(bereiche != null && bereiche.Count > 0);
        }

        public Torderel.Irw.Kernel.ServiceResultValueBase<bool> IsKontokorrentDebitorKonto(Torderel.Irw.Kernel.Context a1, int a2)
        {
            return new Torderel.Irw.Kernel.ServiceResultValueBase<bool>(Kontoart(a1, a2) == 1);
        }

        public Torderel.Irw.Kernel.ServiceResultValueBase<bool> IsKontokorrentKreditorKonto(Torderel.Irw.Kernel.Context a1, int a2)
        {
            return new Torderel.Irw.Kernel.ServiceResultValueBase<bool>(Kontoart(a1, a2) == 2);
        }

        /// <summary>(context, account, date yyyyMMdd): a personal account, or a G/L account with an open-item function.</summary>
        public dynamic IsOposKonto(dynamic a1, dynamic a2, dynamic a3)
        {
            Torderel.Irw.Kernel.Context context = a1;
            int kontonummer = a2;
            if (Kontoart(context, kontonummer) != 0)
            {
                return new Torderel.Irw.Kernel.ServiceResultValueBase<bool>(true);
            }
            IFilter filter = StatementService.CreateFilter();
            filter.And.Compare("KontoOPOSFunktion", "KontoNr", kontonummer, CompareType.EqualTo);
            filter.And.Compare("KontoOPOSFunktion", "OPOSFunktion", 0, CompareType.NotEqualTo);
            IKontoOPOSFunktionList funktionen = DataAccessService.Read<IKontoOPOSFunktionList>(context, filter);
            return new Torderel.Irw.Kernel.ServiceResultValueBase<bool>(funktionen != null && funktionen.Count > 0);
        }

        public Torderel.Irw.Kernel.ServiceResultValueBase<bool> IsPersonenKonto(Torderel.Irw.Kernel.Context a1, int a2)
        {
            return new Torderel.Irw.Kernel.ServiceResultValueBase<bool>(Kontoart(a1, a2) != 0);
        }

        /// <summary>0 for a G/L account, 1 for a debtor, 2 for a creditor (G/L length from the context, 4 when not set).</summary>
        private static int Kontoart(Torderel.Irw.Kernel.Context context, int kontonummer)
        {
            int laenge = context.LaengeSachKtoNr > 0 ? context.LaengeSachKtoNr : 4;
            long personenkontoAb = (long)Math.Pow(10, laenge);
            if (kontonummer < personenkontoAb)
            {
                return 0;
            }
            return kontonummer < 7 * personenkontoAb ? 1 : 2;
        }
    }
}
