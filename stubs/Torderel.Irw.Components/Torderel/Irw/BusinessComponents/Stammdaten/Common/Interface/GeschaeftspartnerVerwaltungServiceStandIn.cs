// Stands in for the product service behind IGeschaeftspartnerVerwaltungService (outside the repository): the business
// partners of the client's personal accounts are the rows of the booking database's torderel.u_irw_Geschaeftspartner
// (Torderel.Irw.BusinessComponents.Buchen.Business/sql/buchen_skonto.sql) for the context's client and year, kept to the account ranges and the kind of
// partner (debtors 'D', creditors 'K') of the parameters' business-partner filters, by account number; as a data set
// (Get) each with its addressee's bank connections (torderel.u_irw_BankVerbindung, Torderel.Irw.BusinessComponents.Buchen.Business/sql/standins.sql) as
// the child rows of the relation "Relation_BankVerbindung"; the communication entries (torderel.u_irw_Kommunikation) of
// their addressees, of the medium the parameters' FilterParams name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;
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

        /// <summary>(context, params): a data set whose list "Geschaeftspartner" holds the partners the params' filters keep
        /// (data objects), their addressees' bank connections the child rows of the relation "Relation_BankVerbindung".</summary>
        public dynamic Get(dynamic a1, dynamic a2)
        {
            Torderel.Irw.Kernel.Context context = a1;
            IGeschaeftspartnerParams param = a2;
            Torderel.Irw.Kernel.DatabaseInfo database = StatementDataAccess.DatabaseOf(context);
            var set = new DataObjectSet();
            DataTable partner = StatementDataAccess.ReadTable(database, StatementDataAccess.InContext(context, Select(param), typeof(IGeschaeftspartnerList)), typeof(IGeschaeftspartnerList));
            set.DataObjectLists.Add(new GeschaeftspartnerDataList(partner));
            DataTable bank = Rows(context, "SELECT * FROM torderel.u_irw_BankVerbindung WHERE MdtId = @MdtId AND WJ = @WJ AND DelVersion = 2147483647 ORDER BY AdressatId, LfdNr");
            bank.TableName = "BankVerbindung";
            set.DataContainer.Tables.Add(bank);
            set.DataContainer.Relations.Add(new DataRelation("Relation_BankVerbindung", partner.Columns["AdressatId"], bank.Columns["AdressatId"], false));
            return new Torderel.Irw.Kernel.ServiceResultValueBase<DataObjectSet>(set);
        }

        /// <summary>(context, params): a list of type T of the partners the params' filters keep, or of the communication
        /// entries of their addressees (of the medium FilterParams["Medium"] names).</summary>
        public dynamic GetData<T>(dynamic a1, dynamic a2)
        {
            Torderel.Irw.Kernel.Context context = a1;
            IGeschaeftspartnerParams param = a2;
            Type item = DataObjectTypes.ItemType(typeof(T));
            if (item != null && item.IsAssignableFrom(typeof(IKommunikation)))
            {
                var adressaten = new HashSet<object>(((IEnumerable<IGeschaeftspartner>)GetData<IGeschaeftspartnerList>(context, param).Value).Select(p => (object)((dynamic)p).AdressatId));
                IDictionary<string, object> filterParams = param.FilterParams;
                object medium = null;
                bool byMedium = filterParams != null && filterParams.TryGetValue("Medium", out medium);
                SqlCommand read = Command(context, "SELECT AdressatId, Nummer FROM torderel.u_irw_Kommunikation WHERE MdtId = @MdtId AND WJ = @WJ AND DelVersion = 2147483647"
                    + (byMedium ? " AND Medium = @Medium" : string.Empty) + " ORDER BY AdressatId, LfdNr");
                if (byMedium)
                {
                    read.Parameters.AddWithValue("@Medium", Convert.ToInt16(medium));
                }
                DataTable kommunikation = Rows(context, read);
                foreach (DataRow row in kommunikation.Rows.Cast<DataRow>().Where(r => !adressaten.Contains(r["AdressatId"])).ToList())
                {
                    kommunikation.Rows.Remove(row);
                }
                return new Torderel.Irw.Kernel.ServiceResultValueBase<T>((T)StatementDataAccess.Fill(typeof(T), kommunikation));
            }
            if (item == null || !item.IsAssignableFrom(typeof(GeschaeftspartnerSmart)))
            {
                throw new NotSupportedException("IGeschaeftspartnerVerwaltungService.GetData: no " + typeof(T).Name + " here");
            }
            var list = (IList)Activator.CreateInstance(DataObjectTypes.ClassOf(typeof(T)));
            foreach (IGeschaeftspartner partner in DataAccessService.Read<IGeschaeftspartnerList>(context, Select(param)))
            {
                list.Add(partner);
            }
            return new Torderel.Irw.Kernel.ServiceResultValueBase<T>((T)list);
        }

        private static SqlCommand Command(Torderel.Irw.Kernel.Context context, string sql)
        {
            var command = new SqlCommand(sql);
            command.Parameters.AddWithValue("@MdtId", context.MdtId);
            command.Parameters.AddWithValue("@WJ", context.WjBegin);
            return command;
        }

        private static DataTable Rows(Torderel.Irw.Kernel.Context context, string sql)
        {
            return Rows(context, Command(context, sql));
        }

        private static DataTable Rows(Torderel.Irw.Kernel.Context context, SqlCommand command)
        {
            var table = new DataTable();
            using (IDataReader reader = StatementDataAccess.ExecuteReader(StatementDataAccess.DatabaseOf(context), command))
            {
                table.Load(reader);
            }
            return table;
        }

        /// <summary>The partners of the client year that the params' business-partner filters keep, by account number.</summary>
        private IExtendedSelectStatement Select(IGeschaeftspartnerParams param)
        {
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
            select.SortFields.Add(StatementService.CreateExtendedField("Geschaeftspartner", "Kontonummer"), Torderel.Framework.Data.StatementManager.SortOrder.Ascending);
            return select;
        }

        public dynamic GetServiceParams()
        {
            return new GeschaeftspartnerParams();
        }
    }
}
