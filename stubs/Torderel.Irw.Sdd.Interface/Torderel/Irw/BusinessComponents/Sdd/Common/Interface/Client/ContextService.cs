// Stand-in for the system component's context service over the stand-in client.
using System;
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    /// <summary>The fiscal years of the stand-in client (its table VerwaltI) and the Contexts of them.</summary>
    [Service(typeof(IContextService), AddOnDemand = true)]
    public partial class ContextService : IContextService
    {
        public IVerwaltIList ReadBmjList(DatabaseInfo databaseInfo, ContextServiceBmjReadParams parameters)
        {
            return Select(parameters.Bnr, parameters.Mnr, v => (!parameters.WjVon.HasValue || v.WjBeg >= parameters.WjVon.Value)
                && (!parameters.WjBis.HasValue || v.WjBeg <= parameters.WjBis.Value)
                && (!parameters.OnlyFibu || v.FibuWJ > 0));
        }

        public IVerwaltIList ReadBmjList(Context context, int consult, int client, int? wjVon)
        {
            return Select(consult, client, v => !wjVon.HasValue || v.WjBeg >= wjVon.Value);
        }

        public IVerwaltIList ReadBmjList(DatabaseInfo databaseInfo, int consult, int client, int? wjVon)
        {
            return Select(consult, client, v => !wjVon.HasValue || v.WjBeg >= wjVon.Value);
        }

        public IVerwaltIList ReadBmjList(Context context)
        {
            return ReadBmjList(context, context.Consult, context.Client, null);
        }

        public IVerwaltI ReadBmj(DatabaseInfo databaseInfo, ContextServiceBmjReadParams parameters)
        {
            return ReadBmjList(databaseInfo, parameters).LastOrDefault();
        }

        public IVerwaltI ReadBmj(Context context, int consult, int client, int wjBegin)
        {
            return Select(consult, client, v => v.WjBeg == wjBegin).FirstOrDefault();
        }

        public IVerwaltI ReadBmj(DatabaseInfo databaseInfo, string sddId, int? berNr, int consult, int client, int? wjBegin)
        {
            return Select(consult, client, v => !wjBegin.HasValue || v.WjBeg == wjBegin.Value).LastOrDefault();
        }

        public ServiceResultValueBase<Context> CreateContextBmj(DatabaseInfo databaseInfo, ContextServiceMdtCreateParams parameters)
        {
            return new ServiceResultValueBase<Context>(CreateContext(databaseInfo, parameters.Bnr, parameters.Mnr, parameters.WjBegin));
        }

        public Context CreateContextBmj(DatabaseInfo databaseInfo, int? consult, string sddId, int wjBegin, ContextServiceMdtCreateParams parameters)
        {
            Context context = CreateContext(databaseInfo, consult ?? parameters.Bnr, parameters.Mnr, wjBegin);
            context.SddId = string.IsNullOrEmpty(sddId) ? Guid.Empty : new Guid(sddId);
            return context;
        }

        public Context CreateContextBmj(DatabaseInfo databaseInfo, int consult, int client, int? wjBegin, ContextServiceMdtCreateParams parameters)
        {
            IVerwaltI year = Select(consult, client, v => !wjBegin.HasValue || v.WjBeg == wjBegin.Value).LastOrDefault();
            return CreateContext(databaseInfo, consult, client, wjBegin ?? (year == null ? 0 : year.WjBeg));
        }

        /// <summary>The stand-in client has one SDD object: its year of the open client.</summary>
        public Context CreateContextBmj(DatabaseInfo databaseInfo, int? consult, Guid sddId, int wjBegin, ContextServiceMdtCreateParams parameters)
        {
            Context current = MdtDatenStore.CurrentContext;
            Context context = CreateContext(databaseInfo, consult ?? (current == null ? 0 : current.Consult), current == null ? 0 : current.Client, wjBegin);
            context.SddId = sddId;
            return context;
        }

        public Context CreateContextBmjVJ(Context context)
        {
            IVerwaltI previous = Select(context.Consult, context.Client, v => v.WjBeg < context.WjBegin).LastOrDefault();
            return previous == null ? null : CreateContext(context.DatabaseInfo, context.Consult, context.Client, previous.WjBeg);
        }

        public bool ExistsBmjVJ(Context context)
        {
            return CreateContextBmjVJ(context) != null;
        }

        /// <summary>The stand-in has no client of its own for the chart of accounts (SKR).</summary>
        public Context CreateContextSkr(Context context)
        {
            return null;
        }

        /// <summary>The stand-in has no consultant's own data (Kanzlei).</summary>
        public Context CreateContextKanzlei(Context context)
        {
            return null;
        }

        public ServiceResultValueBase<IList<IVerwaltS>> ReadVerwaltSList(DatabaseInfo databaseInfo, ContextServiceSKIReadParams parameters)
        {
            return new ServiceResultValueBase<IList<IVerwaltS>>(new List<IVerwaltS>());
        }

        /// <summary>
        /// The clients (stocks) on the data path's database: ReadBmList(databaseInfo, ContextServiceBmjReadParams) or
        /// ReadBmList(databaseInfo, _, _, bnr, mnr); consultant/client 0 = all, recycle bin 0 unless the parameters name one.
        /// </summary>
        public ServiceResultValueBase<VerwaltBMList> ReadBmList(params object[] args)
        {
            var parameters = args.Length > 1 ? args[1] as ContextServiceBmjReadParams : null;
            int bnr = parameters != null ? parameters.Bnr : args.Length > 4 ? System.Convert.ToInt32(args[3]) : 0;
            int mnr = parameters != null ? parameters.Mnr : args.Length > 4 ? System.Convert.ToInt32(args[4]) : 0;
            var command = new System.Data.SqlClient.SqlCommand("SELECT m.MdtId, m.BerNr, m.MdtNr, m.RecyclerNr, max(v.Name), min(v.WJ), max(v.WJ)"
                + " FROM torderel.u_dzs_MdtIdTab m JOIN torderel.v_irw_VerwaltI v ON v.MdtId = m.MdtId"
                + " WHERE (@p0 = 0 OR m.BerNr = @p0) AND (@p1 = 0 OR m.MdtNr = @p1) AND m.RecyclerNr = @p2"
                + " GROUP BY m.MdtId, m.BerNr, m.MdtNr, m.RecyclerNr ORDER BY m.BerNr, m.MdtNr");
            command.Parameters.AddWithValue("@p0", bnr);
            command.Parameters.AddWithValue("@p1", mnr);
            command.Parameters.AddWithValue("@p2", parameters != null ? parameters.RecyclerNr : 0);
            var list = new VerwaltBMList();
            using (System.Data.IDataReader reader = Torderel.Irw.SystemComponents.Data.StatementDataAccess.ExecuteReader((DatabaseInfo)args[0], command))
            {
                while (reader.Read())
                    list.Add(new VerwaltBM
                    {
                        MdtId = reader.GetInt32(0), BerNr = reader.GetInt32(1), MandNr = reader.GetInt32(2), RecyclerNr = reader.GetInt32(3),
                        Name = reader.IsDBNull(4) ? string.Empty : reader.GetString(4), WjVonBis = reader.GetInt32(5) + "-" + reader.GetInt32(6)
                    });
            }
            return new ServiceResultValueBase<VerwaltBMList>(list);
        }

        dynamic IContextService.ReadBmList(params object[] args)
        {
            return ReadBmList(args);
        }

        private static Context CreateContext(DatabaseInfo databaseInfo, int consult, int client, int wjBegin)
        {
            IVerwaltI year = Select(consult, client, v => v.WjBeg == wjBegin).FirstOrDefault();
            return new Context(databaseInfo, client, consult, client, wjBegin) { WjEnd = year == null ? 0 : year.WjEnd.GetValueOrDefault() };
        }

        /// <summary>The client's fiscal years (all clients of the file when none matches), oldest first.</summary>
        private static IVerwaltIList Select(int consult, int client, Func<IVerwaltI, bool> filter)
        {
            var all = new VerwaltIList(MdtDatenStore.Read("VerwaltI"));
            var own = all.Where(v => v.BerNr == consult && v.MandNr == client).ToList();
            var result = new VerwaltIList();
            foreach (IVerwaltI year in (own.Count > 0 ? own : all.ToList()).Where(filter).OrderBy(v => v.WjBeg))
            {
                var copy = result.New();
                ((VerwaltI)copy).CopyFrom((Torderel.Framework.Data.Daly.DataObjects.IDataObject)year);
                result.Add(copy);
            }
            result.DataContainer.AcceptChanges();
            return result;
        }

        IVerwaltI IContextService.ReadBmj(DatabaseInfo databaseInfo, int consult, int client, int wjBegin)
        {
            return Select(consult, client, v => v.WjBeg == wjBegin).FirstOrDefault();
        }

        /// <summary>
        /// ReadVerwaltRzIList(databaseInfo, ContextServiceBmjReadParams): the client's years on the data path's database
        /// (v_irw_VerwaltI of its client id, recycle bin 0) as the data-centre administration entries (IVerwaltRzI).
        /// </summary>
        dynamic IContextService.ReadVerwaltRzIList(params object[] args)
        {
            var parameters = (ContextServiceBmjReadParams)args[1];
            var command = new System.Data.SqlClient.SqlCommand("SELECT v.MdtId, v.BerNr, v.MandNr, v.WJ AS WjBeg, v.Name, v.Name AS Mandantenname"
                + " FROM torderel.v_irw_VerwaltI v JOIN torderel.u_dzs_MdtIdTab m ON m.MdtId = v.MdtId"
                + " WHERE m.BerNr = @p0 AND m.MdtNr = @p1 AND m.RecyclerNr = 0 AND (@p2 = 0 OR v.WJ >= @p2) AND (@p3 = 0 OR v.WJ <= @p3) ORDER BY v.WJ");
            command.Parameters.AddWithValue("@p0", parameters.Bnr);
            command.Parameters.AddWithValue("@p1", parameters.Mnr);
            command.Parameters.AddWithValue("@p2", parameters.WjVon.GetValueOrDefault());
            command.Parameters.AddWithValue("@p3", parameters.WjBis.GetValueOrDefault());
            var table = new System.Data.DataTable();
            using (System.Data.IDataReader reader = Torderel.Irw.SystemComponents.Data.StatementDataAccess.ExecuteReader((DatabaseInfo)args[0], command))
                table.Load(reader);
            Type item = Torderel.Irw.SystemComponents.Data.DataObjectTypes.OfName("VerwaltRzI");
            object list = Torderel.Irw.SystemComponents.Data.StatementDataAccess.Fill(typeof(List<>).MakeGenericType(item), table);
            return new ServiceResultValueErrorContainerBase<object>(null, list);
        }

        // Interface members that only the Bestandsmanager (part 005) calls; not stood in here.
        dynamic IContextService.ReadBmjBereiche(params object[] args) { throw new System.NotSupportedException("ReadBmjBereiche"); }
        dynamic IContextService.ReadBmjBusinessContextInfoList(params object[] args) { throw new System.NotSupportedException("ReadBmjBusinessContextInfoList"); }
        dynamic IContextService.ReadBmjZuordnungenList(params object[] args) { throw new System.NotSupportedException("ReadBmjZuordnungenList"); }
        dynamic IContextService.ReadKanzleiList(params object[] args) { throw new System.NotSupportedException("ReadKanzleiList"); }
        dynamic IContextService.ReadMdtDatenNumZus(params object[] args) { throw new System.NotSupportedException("ReadMdtDatenNumZus"); }
        dynamic IContextService.ReadVerwaltRzIrwIBereicheList(params object[] args) { throw new System.NotSupportedException("ReadVerwaltRzIrwIBereicheList"); }
        dynamic IContextService.ReadVerwaltRzKList(params object[] args) { throw new System.NotSupportedException("ReadVerwaltRzKList"); }
        dynamic IContextService.ReadVerwaltSKIList(params object[] args) { throw new System.NotSupportedException("ReadVerwaltSKIList"); }
        dynamic IContextService.ReadVerwaltSKIxList(params object[] args) { throw new System.NotSupportedException("ReadVerwaltSKIxList"); }
        void IContextService.ResetCache(params object[] args) { }
    }
}
