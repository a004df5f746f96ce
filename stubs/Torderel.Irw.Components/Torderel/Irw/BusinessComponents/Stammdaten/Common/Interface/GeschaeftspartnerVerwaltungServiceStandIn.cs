// Stands in for the product service behind IGeschaeftspartnerVerwaltungService (outside the repository): the business
// partners of the client's personal accounts are the rows of the booking database's torderel.u_irw_Geschaeftspartner
// (012_TorderelIrw/sql/buchen_skonto.sql) for the context's client and year, kept to the account ranges and the kind of
// partner (debtors 'D', creditors 'K') of the parameters' business-partner filters, by account number.
using System;
using System.Collections;
using System.Linq;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Konten.Interface;
using Torderel.Irw.SystemComponents.Data;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    [Service(typeof(IGeschaeftspartnerVerwaltungService), AddOnDemand = true)]
    public class GeschaeftspartnerVerwaltungServiceStandIn : IGeschaeftspartnerVerwaltungService
    {
        [ServiceDependency]
        public IDataAccessService DataAccessService { get; set; }

        [ServiceDependency]
        public IExtendedSqlStatementService StatementService { get; set; }

        public dynamic Get(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("IGeschaeftspartnerVerwaltungService.Get: the product component is not available here");
        }

        /// <summary>(context, params): a list of type T of the partners the params' filters keep.</summary>
        public dynamic GetData<T>(dynamic a1, dynamic a2)
        {
            Type item = DataObjectTypes.ItemType(typeof(T));
            if (item == null || !item.IsAssignableFrom(typeof(GeschaeftspartnerSmart)))
            {
                throw new NotSupportedException("IGeschaeftspartnerVerwaltungService.GetData: no " + typeof(T).Name + " here");
            }
            Torderel.Irw.Kernel.Context context = a1;
            IGeschaeftspartnerParams param = a2;
            IExtendedSelectStatement select = StatementService.CreateCompleteExtendedSelectStatement("Geschaeftspartner");
            var filters = param.KontenParams.Filter as KontenFilterCollection;
            foreach (GeschaeftspartnerFilter filter in filters == null ? Enumerable.Empty<GeschaeftspartnerFilter>() : filters.Filters.OfType<GeschaeftspartnerFilter>())
            {
                if (filter.Bereiche.Count > 0)
                {
                    dynamic or = StatementService.CreateOrCondition();
                    foreach (KontoBereich bereich in filter.Bereiche)
                    {
                        dynamic and = StatementService.CreateAndCondition();
                        and.Add(StatementService.CreateExtendedField("Geschaeftspartner", "Kontonummer").Compare((int)bereich.KontoVon, CompareType.GreaterOrEqual));
                        and.Add(StatementService.CreateExtendedField("Geschaeftspartner", "Kontonummer").Compare((int)bereich.KontoBis, CompareType.LessOrEqual));
                        or.Add(and);
                    }
                    select.Where.And.Add(or);
                }
                if (Equals(filter.GeschaeftspartnerFilterStatus, GeschaeftspartnerFilterStatus.NurDebitoren) || Equals(filter.GeschaeftspartnerFilterStatus, GeschaeftspartnerFilterStatus.NurKreditoren))
                {
                    string typ = Equals(filter.GeschaeftspartnerFilterStatus, GeschaeftspartnerFilterStatus.NurDebitoren) ? "D" : "K";
                    select.Where.And.Add(StatementService.CreateExtendedField("Geschaeftspartner", "GeschaeftspartnerTyp").Compare(typ, CompareType.Equal));
                }
            }
            select.SortFields.Add(StatementService.CreateExtendedField("Geschaeftspartner", "Kontonummer"), SortOrder.Ascending);
            var list = (IList)Activator.CreateInstance(DataObjectTypes.ClassOf(typeof(T)));
            foreach (IGeschaeftspartner partner in DataAccessService.Read<IGeschaeftspartnerList>(context, select))
            {
                list.Add(partner);
            }
            return new Torderel.Irw.Kernel.ServiceResultValueBase<T>((T)list);
        }

        public dynamic GetServiceParams()
        {
            return new GeschaeftspartnerParams();
        }
    }
}
