// Stand-in for the system component's data access service (IDataAccessService): reads lists by list type
// (the type's table, restricted by a filter or a statement), runs statements, stored procedures and the
// client-id lookup (torderel.u_dzs_MdtIdTab) on the data path's database, writes lists by row state, and
// numbers identifiers. Lists of client data a stand-in keeps outside the database (IClientDataAccess) are read
// and written there. A transaction runs on the context: each write commits on its own.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.Kernel.Kernel.MappedObjects;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.SystemComponents.Data
{
    [Service(typeof(IDataAccessService), AddOnDemand = true)]
    public class DataAccessService : IDataAccessService
    {
        /// <summary>The client data kept outside the database, where a stand-in registers it.</summary>
        [ServiceDependency(Required = false)]
        public IClientDataAccess ClientData { get; set; }

        public int GetTransactionNumber(Context context)
        {
            return (int)GetConsistentTransactionNumber(context);
        }

        public int GetTransactionNumber(DatabaseInfo databaseInfo, int mdtId)
        {
            return (int)TransactionNumber(databaseInfo, mdtId);
        }

        public long GetConsistentTransactionNumber(Context context)
        {
            return TransactionNumber(context.DatabaseInfo, context.MdtId);
        }

        public TemporalDataVersion GetTemporalDataVersionForRefreshInfo(Context context)
        {
            return new TemporalDataVersion { TransactionNumber = GetConsistentTransactionNumber(context) };
        }

        /// <summary>The client's last transaction in torderel.u_dzs_TransLog; for a client the database logs none of, the client data's number (else 0).</summary>
        private long TransactionNumber(DatabaseInfo databaseInfo, int mdtId)
        {
            var command = new SqlCommand("SELECT MAX(TransNo) FROM torderel.u_dzs_TransLog WHERE MdtId = @p0");
            command.Parameters.AddWithValue("@p0", mdtId);
            object last = StatementDataAccess.ExecuteScalar(databaseInfo, command);
            if (last is DBNull || last == null)
                return ClientData != null ? ClientData.TransactionNumber : 0;
            return Convert.ToInt64(last);
        }

        public T ReadAll<T>(Context context) where T : class
        {
            if (ClientData != null && ClientData.Holds(typeof(T)))
                return (T)ClientData.ReadAll(context, typeof(T));
            return (T)StatementDataAccess.Read(typeof(T), context, null);
        }

        public void Write(Context context, object list)
        {
            if (ClientData != null && ClientData.Write(context, list))
                return;
            StatementDataAccess.Write(context.DatabaseInfo, InClient(context, list));
        }

        /// <summary>The list, its new data objects (client id 0) given the context's client and year (MdtId, WJ), current (DelVersion).</summary>
        private static object InClient(Context context, object list)
        {
            var items = list as System.Collections.IEnumerable;
            foreach (object item in items ?? new object[0])
            {
                Func<string, System.Reflection.PropertyInfo> property = name => item == null ? null : item.GetType().GetProperty(name);
                InClient(context,
                    name => property(name) != null && property(name).PropertyType == typeof(int) && property(name).CanWrite && (int)property(name).GetValue(item, null) == 0,
                    (name, value) => property(name).SetValue(item, value, null));
            }
            // A list whose objects are rows (a data-object set's list): its new rows alike.
            System.Data.DataTable rows = StatementDataAccess.Container(list);
            foreach (System.Data.DataRow row in rows == null ? new System.Data.DataRow[0] : rows.Rows.Cast<System.Data.DataRow>().Where(r => r.RowState == System.Data.DataRowState.Added).ToArray())
            {
                InClient(context, column => rows.Columns.Contains(column) && (row[column] is DBNull || Convert.ToInt64(row[column]) == 0), (column, value) => row[column] = value);
            }
            return list;
        }

        /// <summary>A new data object or row (unset MdtId): the context's client, and its year and current version where unset.</summary>
        private static void InClient(Context context, Func<string, bool> unset, Action<string, object> set)
        {
            if (!unset("MdtId"))
                return;
            set("MdtId", context.MdtId);
            if (unset("WJ"))
                set("WJ", context.WjBegin);
            if (unset("DelVersion"))
                set("DelVersion", int.MaxValue);
        }

        public T Read<T>(DatabaseInfo databaseInfo, IExtendedSelectStatement statement) where T : class
        {
            return StatementDataAccess.Read<T>(databaseInfo, statement);
        }

        /// <summary>Read&lt;T&gt;(context or DatabaseInfo, statement or filter or null[, cancel manager]); in a context: the client's rows.</summary>
        public T Read<T>(params object[] args)
        {
            return (T)StatementDataAccess.Read(typeof(T), args[0], args.Length > 1 ? args[1] : null);
        }

        /// <summary>As Read: the smart lists are filled the same way.</summary>
        public T ReadSmartList<T>(params object[] args)
        {
            return Read<T>(args);
        }

        public IDataReader ExecuteReader(DatabaseInfo databaseInfo, IExtendedSelectStatement statement)
        {
            return new CharReadingDataReader(StatementDataAccess.ExecuteReader(databaseInfo, statement));
        }

        /// <summary>ExecuteReader(DatabaseInfo, statement[, cancel manager]) or (DatabaseInfo, procedure, cancel manager, names and values...).</summary>
        public dynamic ExecuteReader(params object[] args)
        {
            DatabaseInfo databaseInfo = StatementDataAccess.DatabaseOf(args[0]);
            var procedure = args[1] as string;
            if (procedure == null)
                return StatementDataAccess.ExecuteReader(databaseInfo, args[1]);
            var command = new SqlCommand(procedure) { CommandType = CommandType.StoredProcedure };
            object[] rest = args.Skip(2).ToArray();
            if (rest.Length == 2 && rest[1] is object[])
                rest = (object[])rest[1];   // the names and values as one array
            for (int i = rest.Length % 2; i + 1 < rest.Length; i += 2)
                command.Parameters.AddWithValue("@" + ((string)rest[i]).TrimStart('@'), rest[i + 1] ?? DBNull.Value);
            return StatementDataAccess.ExecuteReader(databaseInfo, command);
        }

        /// <summary>ExecuteStoredProcedure(context or DatabaseInfo, name[, cancel manager], names and values... or an array of them): the return value.
        /// Called with a context, the procedure also gets the context's client and year as @MdtId and @WJ where the caller names neither.</summary>
        public dynamic ExecuteStoredProcedure(params object[] args)
        {
            List<object> rest = args.Skip(2).SelectMany(a => a is object[] ? (object[])a : new[] { a }).ToList();
            Context context = args[0] as Context;
            if (context != null && !rest.Any(a => a is string && ((string)a).TrimStart('@').Equals("MdtId", StringComparison.OrdinalIgnoreCase) || a is SqlParameter && ((SqlParameter)a).ParameterName.TrimStart('@').Equals("MdtId", StringComparison.OrdinalIgnoreCase)))
            {
                rest.AddRange(new object[] { "MdtId", context.MdtId, "WJ", context.WjBegin });
            }
            return StatementDataAccess.ExecuteStoredProcedure(StatementDataAccess.DatabaseOf(args[0]), (string)args[1], rest);
        }

        public InternalDataAccessInfo GetInternalDataAccessInfo(DatabaseInfo databaseInfo)
        {
            return StatementDataAccess.GetInternalDataAccessInfo(databaseInfo);
        }

        public InternalDataAccessInfo GetInternalDataAccessInfo(DatabaseInfo databaseInfo, bool withPassword)
        {
            return StatementDataAccess.GetInternalDataAccessInfo(databaseInfo);
        }

        public dynamic GetInternalDataAccessInfo(params object[] args)
        {
            return StatementDataAccess.GetInternalDataAccessInfo(StatementDataAccess.DatabaseOf(args[0]));
        }

        /// <summary>The client id of bnr/mnr in recycle bin recyclerNr (0: the client itself, entered when new); a bin not yet used gets a new id.</summary>
        public int GetMdtId(DatabaseInfo databaseInfo, int bnr, int mnr, int recyclerNr)
        {
            int mdtId = ReadMdtId(databaseInfo, bnr, mnr, recyclerNr);
            if (mdtId == 0 && recyclerNr == 0)
            {
                // a client new to the data path (e.g. imported into it) gets the next free id
                var insert = new SqlCommand("INSERT INTO torderel.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr, RecyclerNr) SELECT coalesce(max(MdtId), 0) + 1, @p0, @p1, 0 FROM torderel.u_dzs_MdtIdTab");
                insert.Parameters.AddWithValue("@p0", bnr);
                insert.Parameters.AddWithValue("@p1", mnr);
                StatementDataAccess.ExecuteNonQuery(databaseInfo, insert);
                mdtId = ReadMdtId(databaseInfo, bnr, mnr, recyclerNr);
            }
            return mdtId;
        }

        /// <summary>The client id of bnr/mnr in recycle bin recyclerNr as GetMdtId reads it, without entering a new client (0: none).</summary>
        public static int ReadMdtId(DatabaseInfo databaseInfo, int bnr, int mnr, int recyclerNr)
        {
            var command = new SqlCommand("SELECT coalesce((SELECT MdtId FROM torderel.u_dzs_MdtIdTab WHERE BerNr = @p0 AND MdtNr = @p1 AND RecyclerNr = @p2),"
                + " CASE WHEN @p2 > 0 THEN (SELECT max(MdtId) + @p2 FROM torderel.u_dzs_MdtIdTab) END)");
            command.Parameters.AddWithValue("@p0", bnr);
            command.Parameters.AddWithValue("@p1", mnr);
            command.Parameters.AddWithValue("@p2", recyclerNr);
            object mdtId = StatementDataAccess.ExecuteScalar(databaseInfo, command);
            return mdtId is DBNull || mdtId == null ? 0 : Convert.ToInt32(mdtId);
        }

        /// <summary>The transaction runs on the context: the context comes back as it went in.</summary>
        public dynamic StartTransaction(params object[] args)
        {
            return args.Length > 0 ? args[0] : null;
        }

        public dynamic SaveTransaction(params object[] args)
        {
            return args.Length > 0 ? args[0] : null;
        }

        public ServiceResultValueRefreshInfoBase<int> Write<T>(Context context, T data) where T : IExtendedMappedDataObjectList
        {
            if (ClientData != null && ClientData.Write(context, data))
                return new ServiceResultValueRefreshInfoBase<int>(0);
            return new ServiceResultValueRefreshInfoBase<int>(StatementDataAccess.Write(context.DatabaseInfo, data));
        }

        public ServiceResultValueRefreshInfoBase<int> Write(Context context, ExtendedDataObjectSet data)
        {
            int written = 0;
            foreach (object list in data.DataObjectLists)
                if (ClientData == null || !ClientData.Write(context, list))
                    written += StatementDataAccess.Write(context.DatabaseInfo, InClient(context, list));
            return new ServiceResultValueRefreshInfoBase<int>(written);
        }
    }
}
