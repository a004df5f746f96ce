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
        /// <summary>The client's years on the data path (Select) within WjVon/WjBis (OnlyFibu: those with a Fibu year), oldest first.</summary>
        public IVerwaltIList ReadBmjList(DatabaseInfo databaseInfo, ContextServiceBmjReadParams parameters)
        {
            return Select(databaseInfo, parameters.Bnr, parameters.Mnr, v => (!parameters.WjVon.HasValue || v.WjBeg >= parameters.WjVon.Value)
                && (!parameters.WjBis.HasValue || v.WjBeg <= parameters.WjBis.Value)
                && (!parameters.OnlyFibu || v.FibuWJ > 0));
        }

        public IVerwaltIList ReadBmjList(Context context, int consult, int client, int? wjVon)
        {
            return Select(context.DatabaseInfo, consult, client, v => !wjVon.HasValue || v.WjBeg >= wjVon.Value);
        }

        public IVerwaltIList ReadBmjList(DatabaseInfo databaseInfo, int consult, int client, int? wjVon)
        {
            return Select(databaseInfo, consult, client, v => !wjVon.HasValue || v.WjBeg >= wjVon.Value);
        }

        public IVerwaltIList ReadBmjList(Context context)
        {
            return ReadBmjList(context, context.Consult, context.Client, null);
        }

        /// <summary>With WjVon: the client's year that begins on WjVon (none: null); without: its last year.</summary>
        public IVerwaltI ReadBmj(DatabaseInfo databaseInfo, ContextServiceBmjReadParams parameters)
        {
            IVerwaltIList years = ReadBmjList(databaseInfo, parameters);
            return parameters.WjVon.HasValue ? years.FirstOrDefault(v => v.WjBeg == parameters.WjVon.Value) : years.LastOrDefault();
        }

        public IVerwaltI ReadBmj(Context context, int consult, int client, int wjBegin)
        {
            return Select(context.DatabaseInfo, consult, client, v => v.WjBeg == wjBegin).FirstOrDefault();
        }

        public IVerwaltI ReadBmj(DatabaseInfo databaseInfo, string sddId, int? berNr, int consult, int client, int? wjBegin)
        {
            return Select(databaseInfo, consult, client, v => !wjBegin.HasValue || v.WjBeg == wjBegin.Value).LastOrDefault();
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
            IVerwaltI year = Select(databaseInfo, consult, client, v => !wjBegin.HasValue || v.WjBeg == wjBegin.Value).LastOrDefault();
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
            IVerwaltI previous = Select(context.DatabaseInfo, context.Consult, context.Client, v => v.WjBeg < context.WjBegin).LastOrDefault();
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
        /// ReadBmList(databaseInfo, _, _, bnr, mnr); consultant/client 0 = all, recycle bin 0 unless the parameters name one;
        /// ZmsdNr: the client's number at the central master data (its current u_irw_MdtDatenNumZus row).
        /// </summary>
        public ServiceResultValueBase<VerwaltBMList> ReadBmList(params object[] args)
        {
            var parameters = args.Length > 1 ? args[1] as ContextServiceBmjReadParams : null;
            int bnr = parameters != null ? parameters.Bnr : args.Length > 4 ? System.Convert.ToInt32(args[3]) : 0;
            int mnr = parameters != null ? parameters.Mnr : args.Length > 4 ? System.Convert.ToInt32(args[4]) : 0;
            var command = new System.Data.SqlClient.SqlCommand("SELECT m.MdtId, m.BerNr, m.MdtNr, m.RecyclerNr, max(v.Name), min(v.WJ), max(v.WJ), max(n.ZmsdNr)"
                + " FROM torderel.u_dzs_MdtIdTab m JOIN torderel.v_irw_VerwaltI v ON v.MdtId = m.MdtId"
                + " LEFT JOIN torderel.u_irw_MdtDatenNumZus n ON n.MdtId = m.MdtId AND n.DelVersion = 2147483647"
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
                        Name = reader.IsDBNull(4) ? string.Empty : reader.GetString(4), WjVonBis = reader.GetInt32(5) + "-" + reader.GetInt32(6),
                        ZmsdNr = reader.IsDBNull(7) ? (int?)null : reader.GetInt32(7)
                    });
            }
            return new ServiceResultValueBase<VerwaltBMList>(list);
        }

        dynamic IContextService.ReadBmList(params object[] args)
        {
            return ReadBmList(args);
        }

        /// <summary>
        /// The Context of the client year: its client id the data path's (u_dzs_MdtIdTab, recycle bin 0); a client the database
        /// does not keep: the stand-in client's number where the path's file holds it (its years there), else none (0).
        /// </summary>
        private static Context CreateContext(DatabaseInfo databaseInfo, int consult, int client, int wjBegin)
        {
            IVerwaltIList years = Select(databaseInfo, consult, client, v => true);
            IVerwaltI year = years.FirstOrDefault(v => v.WjBeg == wjBegin);
            int mdtId = databaseInfo == null ? 0 : Torderel.Irw.SystemComponents.Data.DataAccessService.ReadMdtId(databaseInfo, consult, client, 0);
            return new Context(databaseInfo, mdtId != 0 || years.Count == 0 ? mdtId : client, consult, client, wjBegin) { WjEnd = year == null ? 0 : year.WjEnd.GetValueOrDefault() };
        }

        /// <summary>
        /// The client's fiscal years on the data path, each once, oldest first: those the database keeps (v_irw_VerwaltI of its
        /// client id, recycle bin 0) and those the path's stand-in client holds (MdtDatenStore.FileOf, read without changing the
        /// client kept; no data path: the client kept). A year has the database's columns (MdtId, Name, the national law of its
        /// master data, the client's numbers ZmsdNr, SddId, ObId and follow-up status, ...; a year only the file holds: those of
        /// the client's last year there) and the file's others (WjEnd, WjId, FibuWJ, ...); a year only the database keeps: its end
        /// as ReadVerwaltRzIrwIBereicheList takes it (of overlapping rows the latest end); WJ and Jahr: of its begin.
        /// </summary>
        private static IVerwaltIList Select(DatabaseInfo databaseInfo, int consult, int client, Func<IVerwaltI, bool> filter)
        {
            System.Data.DataTable own = MdtDatenStore.Read(MdtDatenStore.Of(MdtDatenStore.FileOf(databaseInfo)), "VerwaltI");
            foreach (System.Data.DataRow other in own.Rows.Cast<System.Data.DataRow>().Where(r => !consult.Equals(r["BerNr"]) || !client.Equals(r["MandNr"])).ToList())
                own.Rows.Remove(other);
            var database = databaseInfo == null ? new System.Data.DataTable() : Ends(Load(databaseInfo, YearsCommand("v.MdtId, v.BerNr, v.MandNr, v.WJ AS WjBeg, v.Name, v.Name AS Mandantenname,"
                + " m.RecyclerNr, a.WjEnd, a.DatumBis AS Bis, a.NationalesRecht, n.ZmsdNr, n.SddId, n.ObId, n.NacharbeitenstatusBM", new ContextServiceBmjReadParams(consult, client, null), MasterData)));
            var kept = database.Rows.Cast<System.Data.DataRow>().ToList();
            foreach (System.Data.DataRow year in kept.Where(d => !own.Rows.Cast<System.Data.DataRow>().Any(r => r["WjBeg"].Equals(d["WjBeg"]))))
                own.ImportRow(year);
            foreach (System.Data.DataRow year in own.Rows)
            {
                System.Data.DataRow there = kept.LastOrDefault(d => d["WjBeg"].Equals(year["WjBeg"])) ?? kept.LastOrDefault();
                if (there != null)
                    foreach (System.Data.DataColumn column in database.Columns.Cast<System.Data.DataColumn>().Where(c => c.ColumnName != "WjBeg" && c.ColumnName != "WjEnd"))
                        year[column.ColumnName] = there[column];
                year["WJ"] = year["WjBeg"];
                year["Jahr"] = System.Convert.ToInt32(year["WjBeg"]) / 10000;
            }
            var result = new VerwaltIList();
            foreach (IVerwaltI year in new VerwaltIList(own).Where(filter).OrderBy(v => v.WjBeg))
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
            return Select(databaseInfo, consult, client, v => v.WjBeg == wjBegin).FirstOrDefault();
        }

        /// <summary>
        /// ReadVerwaltRzIList(databaseInfo, ContextServiceBmjReadParams): the client's years on the data path's database
        /// (v_irw_VerwaltI of its client id, recycle bin 0) as the data-centre administration entries (IVerwaltRzI): the year's
        /// administration values, its end (Ends) and the client's ZmsdNr and SddId (MasterData).
        /// </summary>
        dynamic IContextService.ReadVerwaltRzIList(params object[] args)
        {
            var parameters = (ContextServiceBmjReadParams)args[1];
            var command = YearsCommand("v.MdtId, v.BerNr, v.MandNr, v.WJ AS WjBeg, a.WjEnd, a.DatumBis AS Bis, v.Name, v.Name AS Mandantenname, v.DatenhaltungImRZ,"
                + " v.FibuWJ, v.AnlagWJ, v.KostWJ, v.VersionInfo, v.DataVersion, v.AnlagLetzteAenderung, v.IstEOMandant, v.LetzteArchivierung,"
                + " v.Unternehmensbezeichnung, n.ZmsdNr, n.SddId", parameters, MasterData);
            Type item = Torderel.Irw.SystemComponents.Data.DataObjectTypes.OfName("VerwaltRzI");
            object list = Torderel.Irw.SystemComponents.Data.StatementDataAccess.Fill(typeof(List<>).MakeGenericType(item), Ends(Load((DatabaseInfo)args[0], command)));
            return new ServiceResultValueErrorContainerBase<object>(null, list);
        }

        /// <summary>
        /// The select of the columns over the client's years on the database (v_irw_VerwaltI v of its client id m, recycle bin 0,
        /// within WjVon/WjBis) and the joined tables, oldest first.
        /// </summary>
        private static System.Data.SqlClient.SqlCommand YearsCommand(string columns, ContextServiceBmjReadParams parameters, string joins)
        {
            var command = new System.Data.SqlClient.SqlCommand("SELECT " + columns
                + " FROM torderel.v_irw_VerwaltI v JOIN torderel.u_dzs_MdtIdTab m ON m.MdtId = v.MdtId" + joins
                + " WHERE m.BerNr = @p0 AND m.MdtNr = @p1 AND m.RecyclerNr = 0 AND (@p2 = 0 OR v.WJ >= @p2) AND (@p3 = 0 OR v.WJ <= @p3) ORDER BY v.WJ");
            command.Parameters.AddWithValue("@p0", parameters.Bnr);
            command.Parameters.AddWithValue("@p1", parameters.Mnr);
            command.Parameters.AddWithValue("@p2", parameters.WjVon.GetValueOrDefault());
            command.Parameters.AddWithValue("@p3", parameters.WjBis.GetValueOrDefault());
            return command;
        }

        /// <summary>The joins of a year v's master data (a: the current u_irw_AllgemeineMdtDaten rows of its first day) and of the client's numbers (n: its current u_irw_MdtDatenNumZus rows).</summary>
        private const string MasterData = " LEFT JOIN torderel.u_irw_AllgemeineMdtDaten a ON a.MdtId = v.MdtId AND a.DelVersion = 2147483647 AND a.DatumVon <= v.WJ AND v.WJ <= a.DatumBis"
            + " LEFT JOIN torderel.u_irw_MdtDatenNumZus n ON n.MdtId = v.MdtId AND n.DelVersion = 2147483647";

        /// <summary>
        /// The years' ends (WjEnd, yyyymmdd) from their master data: its WjEnd, a day and month (TTMM), as the first such date from the
        /// year's begin (WjBeg) on, as DateTimeHelper.ConvertTTMMToDateTime takes it for a Context of the year; without one its DatumBis
        /// (column Bis) where that is not the open end 99991231; else none. A year that overlapping master-data rows give more than once
        /// keeps one row, that of the latest end. The column Bis goes.
        /// </summary>
        private static System.Data.DataTable Ends(System.Data.DataTable years)
        {
            foreach (System.Data.DataRow year in years.Rows)
                year["WjEnd"] = year["WjEnd"] as int? > 0 ? DateTimeHelper.ConvertTTMMToDateTime(new Context(null, 0, 0, 0, (int)year["WjBeg"]), (int)year["WjEnd"]).ConvertDateTimeToJJJJMMTT()
                    : year["Bis"] as int? != 99991231 ? year["Bis"] : DBNull.Value;
            foreach (System.Data.DataRow other in years.Rows.Cast<System.Data.DataRow>().GroupBy(d => d["WjBeg"]).SelectMany(g => g.OrderBy(d => d["WjEnd"] as int? ?? 0).Reverse().Skip(1)).ToList())
                years.Rows.Remove(other);
            years.Columns.Remove("Bis");
            return years;
        }

        /// <summary>
        /// ReadVerwaltSKIList(databaseInfo, ContextServiceSKIReadParams): the administered objects (u_irw_VerwaltSKI, current rows)
        /// of the clients on the data path (recycle bin 0), as IVerwaltSKIViewList: of the standard (BerNr 0), the firms (MdtNr 0)
        /// or the clients as the parameters' Standard, Kanzlei and Individuell ask (none: all); Skr: the charts (Typ 100); with
        /// the parameters' consultant, client, years (JahrVon/JahrBis: a year or a year's first day), types and numbers.
        /// </summary>
        dynamic IContextService.ReadVerwaltSKIList(params object[] args)
        {
            var parameters = (ContextServiceSKIReadParams)args[1];
            var command = new System.Data.SqlClient.SqlCommand("SELECT s.MdtId, m.BerNr, m.MdtNr AS MandNr, s.WJ, s.Typ, s.Nr, s.Name"
                + " FROM torderel.u_irw_VerwaltSKI s JOIN torderel.u_dzs_MdtIdTab m ON m.MdtId = s.MdtId"
                + " WHERE s.DelVersion = 2147483647 AND m.RecyclerNr = 0 AND (@bnr = 0 OR m.BerNr = @bnr) AND (@mnr = 0 OR m.MdtNr = @mnr)"
                + " AND " + Kinds("m") + " AND (@skr = 0 OR s.Typ = 100) AND (@von = 0 OR s.WJ / 10000 >= @von) AND (@bis = 0 OR s.WJ / 10000 <= @bis)"
                + In(parameters, "s") + " ORDER BY m.BerNr, m.MdtNr, s.WJ, s.Typ, s.Nr, s.Name");
            AddSkiParameters(command, parameters, parameters.BerNr != 0 ? parameters.BerNr : parameters.Bnr, parameters.MandNr);
            command.Parameters.AddWithValue("@skr", parameters.Skr ? 1 : 0);
            command.Parameters.AddWithValue("@von", Year(parameters.JahrVon));
            command.Parameters.AddWithValue("@bis", Year(parameters.JahrBis));
            return SkiList((DatabaseInfo)args[0], command);
        }

        /// <summary>As ReadVerwaltSKIList: the entries with their ZOT references, which the stand-in's objects do not have.</summary>
        dynamic IContextService.ReadVerwaltSKIxList(params object[] args)
        {
            return ((IContextService)this).ReadVerwaltSKIList(args);
        }

        /// <summary>
        /// ReadBmjZuordnungenList(context or databaseInfo, ContextServiceSKIReadParams): the objects of the standard (BerNr 0)
        /// or of the client's firm (its BerNr, MdtNr 0) that are assigned to the client-year, that is whose Typ, Nr and Name
        /// the client's own u_irw_VerwaltSKI lists in that year (the client and year of the context, or the parameters'
        /// BerNr, MandNr and JahrVon); ReadAllZuordnungen: those assigned to any client. Standard/Kanzlei choose the owners.
        /// </summary>
        dynamic IContextService.ReadBmjZuordnungenList(params object[] args)
        {
            var parameters = (ContextServiceSKIReadParams)args[1];
            var context = args[0] as Context;
            var command = new System.Data.SqlClient.SqlCommand("SELECT o.MdtId, m.BerNr, m.MdtNr AS MandNr, o.WJ, o.Typ, o.Nr, o.Name"
                + " FROM torderel.u_irw_VerwaltSKI o JOIN torderel.u_dzs_MdtIdTab m ON m.MdtId = o.MdtId"
                + " WHERE o.DelVersion = 2147483647 AND m.RecyclerNr = 0 AND (m.BerNr = 0 OR m.MdtNr = 0) AND " + Kinds("m")
                + " AND EXISTS (SELECT 1 FROM torderel.u_irw_VerwaltSKI c JOIN torderel.u_dzs_MdtIdTab cm ON cm.MdtId = c.MdtId"
                + " WHERE c.DelVersion = 2147483647 AND cm.RecyclerNr = 0 AND cm.BerNr <> 0 AND cm.MdtNr <> 0"
                + " AND c.Typ = o.Typ AND c.Nr = o.Nr AND c.Name = o.Name AND (m.BerNr = 0 OR m.BerNr = cm.BerNr)"
                + " AND (@all = 1 OR cm.BerNr = @bnr AND cm.MdtNr = @mnr AND (@von = 0 OR c.WJ / 10000 = @von)))"
                + In(parameters, "o") + " ORDER BY m.BerNr, m.MdtNr, o.WJ, o.Typ, o.Nr, o.Name");
            AddSkiParameters(command, parameters, context != null ? context.Consult : parameters.BerNr != 0 ? parameters.BerNr : parameters.Bnr,
                context != null ? context.Client : parameters.MandNr);
            command.Parameters.AddWithValue("@all", parameters.ReadAllZuordnungen ? 1 : 0);
            command.Parameters.AddWithValue("@von", Year(context != null ? context.WjBegin : parameters.JahrVon));
            return SkiList(Torderel.Irw.SystemComponents.Data.StatementDataAccess.DatabaseOf(args[0]), command);
        }

        /// <summary>ReadMdtDatenNumZus(databaseInfo, bnr, mnr): the current rows of u_irw_MdtDatenNumZus of client bnr/mnr (recycle bin 0).</summary>
        dynamic IContextService.ReadMdtDatenNumZus(params object[] args)
        {
            var command = new System.Data.SqlClient.SqlCommand("SELECT n.* FROM torderel.u_irw_MdtDatenNumZus n JOIN torderel.u_dzs_MdtIdTab m ON m.MdtId = n.MdtId"
                + " WHERE m.BerNr = @p0 AND m.MdtNr = @p1 AND m.RecyclerNr = 0 AND n.DelVersion = 2147483647 ORDER BY n.InsVersion");
            command.Parameters.AddWithValue("@p0", System.Convert.ToInt32(args[1]));
            command.Parameters.AddWithValue("@p1", System.Convert.ToInt32(args[2]));
            Type listType = KernelType("Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IMdtDatenNumZusList");
            return new ServiceResultValueErrorContainerBase<object>(null, Torderel.Irw.SystemComponents.Data.StatementDataAccess.Fill(listType, Load((DatabaseInfo)args[0], command)));
        }

        /// <summary>
        /// ReadBmjBereiche(databaseInfo, ContextServiceBmjReadParams): the client's years (ReadBmjList) each with every area
        /// of the data path's stand-in client (its file's table Bereich; a client it does not hold has none there) that is valid in the year (DatumVon &lt;= year's first day &lt;= DatumBis),
        /// ordered by year and area, as the kernel's IVerwaltMdtBereichList; the stand-in client is no EO client (IstEOMandant 0).
        /// </summary>
        dynamic IContextService.ReadBmjBereiche(params object[] args)
        {
            var table = new System.Data.DataTable();
            foreach (string column in new[] { "MdtId", "BerNr", "MandNr", "WJ", "WjBeg", "WjEnd", "WjId", "FibuWJ", "KostWJ", "BereichsId", "Rechnungslegungszweck", "Name", "Mandantenname", "IstEOMandant" })
                table.Columns.Add(column, typeof(object));
            var parameters = (ContextServiceBmjReadParams)args[1];
            IVerwaltIList years = ReadBmjList((DatabaseInfo)args[0], parameters);
            System.Data.DataSet path = MdtDatenStore.Of(MdtDatenStore.FileOf((DatabaseInfo)args[0]));
            System.Data.DataTable areas = MdtDatenStore.Holds(path, parameters.Bnr, parameters.Mnr) ? MdtDatenStore.Read(path, "Bereich") : new System.Data.DataTable();
            foreach (IVerwaltI year in years)
                foreach (System.Data.DataRow area in areas.Rows.Cast<System.Data.DataRow>()
                    .Where(a => System.Convert.ToInt32(a["DatumVon"]) <= year.WjBeg && year.WjBeg <= System.Convert.ToInt32(a["DatumBis"]))
                    .OrderBy(a => System.Convert.ToInt32(a["BereichsID"])))
                    table.Rows.Add(year.MdtId, year.BerNr, year.MandNr, year.WjBeg, year.WjBeg, year.WjEnd, year.WjId, year.FibuWJ, year.KostWJ,
                        System.Convert.ToInt32(area["BereichsID"]),
                        area["Rechnungslegungszweck"] is DBNull ? null : (object)System.Convert.ToInt32(area["Rechnungslegungszweck"]), year.Name, year.Name, 0);
            Type listType = KernelType("Torderel.Irw.Kernel.IVerwaltMdtBereichList");
            return new ServiceResultValueErrorContainerBase<object>(null, Torderel.Irw.SystemComponents.Data.StatementDataAccess.Fill(listType, table));
        }

        /// <summary>The condition on the owner m of the kinds of objects the parameters ask for (standard, firm, client; none: all).</summary>
        private static string Kinds(string m)
        {
            return "(@std = 1 AND " + m + ".BerNr = 0 OR @kzl = 1 AND " + m + ".BerNr <> 0 AND " + m + ".MdtNr = 0 OR @ind = 1 AND " + m + ".BerNr <> 0 AND "
                + m + ".MdtNr <> 0 OR @std + @kzl + @ind = 0)";
        }

        /// <summary>The restriction to the parameters' types and numbers or names (none given: all).</summary>
        private static string In(ContextServiceSKIReadParams parameters, string s)
        {
            string sql = string.Empty;
            if (parameters.TypList.Count > 0)
                sql += " AND " + s + ".Typ IN (" + string.Join(", ", parameters.TypList.Select((t, i) => "@t" + i)) + ")";
            if (parameters.ValueList.Count > 0)
                sql += " AND " + s + "." + (parameters.ValueList[0] is string ? "Name" : "Nr") + " IN (" + string.Join(", ", parameters.ValueList.Select((v, i) => "@n" + i)) + ")";
            return sql;
        }

        private static void AddSkiParameters(System.Data.SqlClient.SqlCommand command, ContextServiceSKIReadParams parameters, int bnr, int mnr)
        {
            command.Parameters.AddWithValue("@bnr", bnr);
            command.Parameters.AddWithValue("@mnr", mnr);
            command.Parameters.AddWithValue("@std", parameters.Standard ? 1 : 0);
            command.Parameters.AddWithValue("@kzl", parameters.Kanzlei ? 1 : 0);
            command.Parameters.AddWithValue("@ind", parameters.Individuell ? 1 : 0);
            for (int i = 0; i < parameters.TypList.Count; i++)
                command.Parameters.AddWithValue("@t" + i, parameters.TypList[i]);
            for (int i = 0; i < parameters.ValueList.Count; i++)
                command.Parameters.AddWithValue("@n" + i, parameters.ValueList[i] is string ? parameters.ValueList[i] : System.Convert.ToInt64(parameters.ValueList[i]));
        }

        /// <summary>The calendar year of a year (yyyy) or of a year's first day (yyyymmdd); 0: none.</summary>
        private static int Year(int yearOrWj)
        {
            return yearOrWj > 9999 ? yearOrWj / 10000 : yearOrWj;
        }

        /// <summary>The rows as the kernel's IVerwaltSKIViewList, in a ServiceResultValueErrorContainerBase of that list type.</summary>
        private static object SkiList(DatabaseInfo databaseInfo, System.Data.SqlClient.SqlCommand command)
        {
            Type listType = KernelType("Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IVerwaltSKIViewList");
            object list = Torderel.Irw.SystemComponents.Data.StatementDataAccess.Fill(listType, Load(databaseInfo, command));
            return Activator.CreateInstance(typeof(ServiceResultValueErrorContainerBase<>).MakeGenericType(listType), null, list);
        }

        private static System.Data.DataTable Load(DatabaseInfo databaseInfo, System.Data.SqlClient.SqlCommand command)
        {
            var table = new System.Data.DataTable();
            using (System.Data.IDataReader reader = Torderel.Irw.SystemComponents.Data.StatementDataAccess.ExecuteReader(databaseInfo, command))
                table.Load(reader);
            return table;
        }

        /// <summary>A kernel type of the loaded stand-ins by its full name (the Bestandsmanager's list types are not referenced here).</summary>
        private static Type KernelType(string fullName)
        {
            Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName)).FirstOrDefault(t => t != null);
            if (type == null)
                throw new InvalidOperationException("No loaded assembly holds " + fullName + ".");
            return type;
        }

        /// <summary>
        /// ReadBmjBusinessContextInfoList(databaseInfo, bnr, mnr, wjBegin or null): the years of client bnr/mnr (v_irw_VerwaltI
        /// of its client id, recycle bin 0) as business context entries (MdtId, WJ, RZKonsoTeilnehmer). The stand-in database
        /// keeps no data-centre consolidation, so no year takes part in one (0).
        /// </summary>
        dynamic IContextService.ReadBmjBusinessContextInfoList(params object[] args)
        {
            var command = new System.Data.SqlClient.SqlCommand("SELECT v.MdtId, v.WJ, 0 AS RZKonsoTeilnehmer"
                + " FROM torderel.v_irw_VerwaltI v JOIN torderel.u_dzs_MdtIdTab m ON m.MdtId = v.MdtId"
                + " WHERE m.BerNr = @p0 AND m.MdtNr = @p1 AND m.RecyclerNr = 0 AND (@p2 = 0 OR v.WJ = @p2) ORDER BY v.WJ");
            command.Parameters.AddWithValue("@p0", System.Convert.ToInt32(args[1]));
            command.Parameters.AddWithValue("@p1", System.Convert.ToInt32(args[2]));
            command.Parameters.AddWithValue("@p2", args.Length > 3 && args[3] != null ? System.Convert.ToInt32(args[3]) : 0);
            return KernelList("Torderel.Irw.Kernel.IBusinessContextInfoList", (DatabaseInfo)args[0], command);
        }

        /// <summary>
        /// ReadKanzleiList(databaseInfo, bnr, year): the programme data of consultant bnr's firm (client 0, recycle bin 0) in the
        /// year (u_irw_BeraterProgrammDaten: base chart, G/L account length) with the firm's national law of that year
        /// (u_irw_AllgemeineMdtDaten); the stand-in tables keep no personal account length (null).
        /// </summary>
        dynamic IContextService.ReadKanzleiList(params object[] args)
        {
            var command = new System.Data.SqlClient.SqlCommand("SELECT CAST(b.BasisSKR AS int) AS BasisSKR, a.NationalesRecht,"
                + " CAST(COALESCE(b.LaengeSachKtoNr, a.LaengeSachKtoNr, 0) AS int) AS LaengeSachKtoNr, NULL AS LaengePersKtoNr"
                + " FROM torderel.u_irw_BeraterProgrammDaten b JOIN torderel.u_dzs_MdtIdTab m ON m.MdtId = b.MdtId"
                + " LEFT JOIN torderel.u_irw_AllgemeineMdtDaten a ON a.MdtId = b.MdtId AND a.DelVersion = 2147483647 AND a.DatumVon <= b.WJ AND b.WJ <= a.DatumBis"
                + " WHERE m.BerNr = @p0 AND m.MdtNr = 0 AND m.RecyclerNr = 0 AND b.DelVersion = 2147483647 AND (@p1 = 0 OR b.WJ / 10000 = @p1) ORDER BY b.WJ");
            command.Parameters.AddWithValue("@p0", System.Convert.ToInt32(args[1]));
            command.Parameters.AddWithValue("@p1", Year(System.Convert.ToInt32(args[2])));
            return KernelList("Torderel.Irw.Kernel.IVerwaltKanzleiList", (DatabaseInfo)args[0], command);
        }

        /// <summary>
        /// ReadVerwaltRzIrwIBereicheList(databaseInfo, ContextServiceBmjReadParams): the client's years (v_irw_VerwaltI, recycle
        /// bin 0, within WjVon/WjBis) with the master data of the year (the current u_irw_AllgemeineMdtDaten row of its first
        /// day: end, chart, account length, currency, national law) and its accounting purpose (u_irw_MdtDatenNumZus); the
        /// stand-in database keeps no areas, so each year is its one main area (BereichsId 0).
        /// </summary>
        dynamic IContextService.ReadVerwaltRzIrwIBereicheList(params object[] args)
        {
            var command = YearsCommand("v.MdtId, v.BerNr, v.MandNr, v.WJ AS WjBeg, a.WjEnd, a.DatumBis AS Bis,"
                + " CAST(a.Skr AS int) AS Skr, CAST(a.LaengeSachKtoNr AS int) AS LaengeSachKtoNr, a.Basiswaehrung, a.NationalesRecht,"
                + " 1 AS AnzahlBereiche, 0 AS BereichsId, CAST(n.RLZDefault AS int) AS Rechnungslegungszweck, v.Name, v.Name AS Mandantenname, 0 AS IstEOMandant",
                (ContextServiceBmjReadParams)args[1], MasterData);
            Type listType = KernelType("Torderel.Irw.Kernel.IVerwaltRzIrwIBereicheList");
            return Activator.CreateInstance(typeof(ServiceResultValueBase<>).MakeGenericType(listType),
                Torderel.Irw.SystemComponents.Data.StatementDataAccess.Fill(listType, Ends(Load((DatabaseInfo)args[0], command))));
        }

        /// <summary>
        /// ReadVerwaltRzKList(databaseInfo, bnr): the administered objects (current u_irw_VerwaltSKI rows) of consultant bnr's
        /// firm (client 0, recycle bin 0) as nodes: owner, year (WjBeg), type and name.
        /// </summary>
        dynamic IContextService.ReadVerwaltRzKList(params object[] args)
        {
            var command = new System.Data.SqlClient.SqlCommand("SELECT s.MdtId, m.BerNr, m.MdtNr AS MandNr, s.WJ AS WjBeg, s.Typ, s.Name"
                + " FROM torderel.u_irw_VerwaltSKI s JOIN torderel.u_dzs_MdtIdTab m ON m.MdtId = s.MdtId"
                + " WHERE m.BerNr = @p0 AND m.MdtNr = 0 AND m.RecyclerNr = 0 AND s.DelVersion = 2147483647 ORDER BY s.WJ, s.Typ, s.Nr, s.Name");
            command.Parameters.AddWithValue("@p0", System.Convert.ToInt32(args[1]));
            return KernelList("Torderel.Irw.Kernel.VerwaltRzKList", (DatabaseInfo)args[0], command);
        }

        /// <summary>The rows as the kernel list type of the name, in a ServiceResultValueErrorContainerBase of that list type.</summary>
        private static object KernelList(string listTypeName, DatabaseInfo databaseInfo, System.Data.SqlClient.SqlCommand command)
        {
            Type listType = KernelType(listTypeName);
            object list = Torderel.Irw.SystemComponents.Data.StatementDataAccess.Fill(listType, Load(databaseInfo, command));
            return Activator.CreateInstance(typeof(ServiceResultValueErrorContainerBase<>).MakeGenericType(listType), null, list);
        }

        void IContextService.ResetCache(params object[] args) { }
    }
}
