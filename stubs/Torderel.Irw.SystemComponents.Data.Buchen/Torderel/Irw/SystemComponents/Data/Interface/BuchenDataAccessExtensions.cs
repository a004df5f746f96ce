// Stands in for the members of the system component's IDataAccessService that only the Buchen/Fibu parts call:
// reads by list type with a filter or statement (the context's client rows), existence and counts, deletes, writes by row state, stored
// procedures, scalar reads and identifiers. They run through the framework stand-in's data layer
// (StatementDataAccess) on the context's database; transactions run on the context (each write commits on
// its own), so the context comes back unchanged.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Statements;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public static class BuchenDataAccessExtensions
    {
        private static readonly Dictionary<string, long> HandedOut = new Dictionary<string, long>();

        public static TList Read<TList>(this IDataAccessService service, IContext context, object filterOrStatement)
        {
            return (TList)StatementDataAccess.Read(typeof(TList), context, filterOrStatement);
        }

        public static TList ReadSmartList<TList>(this IDataAccessService service, IContext context, object filterOrStatement)
        {
            return Read<TList>(service, context, filterOrStatement);
        }

        public static bool Exists<TList>(this IDataAccessService service, IContext context, object filter)
        {
            return Count<TList>(service, context, filter) > 0;
        }

        public static bool Exists(this IDataAccessService service, IContext context, object statement)
        {
            return Count(StatementDataAccess.DatabaseOf(context), (ExtendedSelectStatement)StatementDataAccess.InContext(context, statement, null)) > 0;
        }

        public static int Count<TList>(this IDataAccessService service, IContext context, object filter)
        {
            return Count(StatementDataAccess.DatabaseOf(context), (ExtendedSelectStatement)StatementDataAccess.InContext(context, StatementDataAccess.SelectOf(typeof(TList), filter), typeof(TList)));
        }

        /// <summary>Deletes the rows of the list type's table that the filter selects.</summary>
        public static void Delete<TList>(this IDataAccessService service, IContext context, object filter)
        {
            var select = (ExtendedSelectStatement)StatementDataAccess.InContext(context, StatementDataAccess.SelectOf(typeof(TList), filter), typeof(TList));
            var delete = new DeleteStatement { From = select.From, Where = select.Where };
            StatementDataAccess.ExecuteNonQuery(StatementDataAccess.DatabaseOf(context), StatementDataAccess.CreateCommand(delete, null));
        }

        public static ServiceResultValueRefreshInfoBase<int> Write<TList>(this IDataAccessService service, IContext context, TList list)
        {
            return new ServiceResultValueRefreshInfoBase<int>(StatementDataAccess.Write(StatementDataAccess.DatabaseOf(context), list));
        }

        /// <summary>Writes each list of a set (or of any sequence of lists).</summary>
        public static ServiceResultValueRefreshInfoBase<int> WriteList(this IDataAccessService service, IContext context, object lists)
        {
            var set = lists as Torderel.Irw.Kernel.Kernel.MappedObjects.ExtendedDataObjectSet;
            System.Collections.IEnumerable all = set != null ? set.DataObjectLists : (System.Collections.IEnumerable)lists;
            int written = 0;
            foreach (object list in all)
                written += StatementDataAccess.Write(StatementDataAccess.DatabaseOf(context), list);
            return new ServiceResultValueRefreshInfoBase<int>(written);
        }

        public static int ExecuteStoredProcedure(this IDataAccessService service, IContext context, string procedureName, params object[] namesAndValues)
        {
            return StatementDataAccess.ExecuteStoredProcedure(StatementDataAccess.DatabaseOf(context), procedureName, namesAndValues);
        }

        public static int ExecuteStoredProcedure(this IDataAccessService service, IDatabaseInfo databaseInfo, string procedureName, params object[] namesAndValues)
        {
            return StatementDataAccess.ExecuteStoredProcedure(databaseInfo as DatabaseInfo, procedureName, namesAndValues);
        }

        /// <summary>The first column of the first row of a statement (in a client's context: of the client's rows), or of a stored procedure (names and values follow).</summary>
        public static object ExecuteScalar(this IDataAccessService service, IContext context, object statementOrProcedure, params object[] parameters)
        {
            DatabaseInfo databaseInfo = StatementDataAccess.DatabaseOf(context);
            var procedure = statementOrProcedure as string;
            if (procedure == null)
                return StatementDataAccess.ExecuteScalar(databaseInfo, StatementDataAccess.CreateCommand(StatementDataAccess.InContext(context, statementOrProcedure, null), null));
            object[] namesAndValues = parameters.Length == 1 && parameters[0] is object[] ? (object[])parameters[0] : parameters;
            var command = new SqlCommand(procedure) { CommandType = CommandType.StoredProcedure };
            for (int i = 0; i + 1 < namesAndValues.Length; i += 2)
                command.Parameters.AddWithValue("@" + ((string)namesAndValues[i]).TrimStart('@'), namesAndValues[i + 1] ?? DBNull.Value);
            return StatementDataAccess.ExecuteScalar(databaseInfo, command);
        }

        public static IDataReader ExecuteReader(this IDataAccessService service, DatabaseInfo databaseInfo, object statement)
        {
            return StatementDataAccess.ExecuteReader(databaseInfo, statement);
        }

        public static IDataReader ExecuteReader<TList>(this IDataAccessService service, IContext context, object statement)
        {
            return StatementDataAccess.ExecuteReader(StatementDataAccess.DatabaseOf(context), StatementDataAccess.CreateCommand(StatementDataAccess.InContext(context, statement, typeof(TList)), typeof(TList)));
        }

        /// <summary>The rows of the statement (in a client's context: of the client's rows), each as an object of type T.</summary>
        public static IEnumerable<T> GetSmartEnumerable<T>(this IDataAccessService service, IContext context, object statement)
        {
            return ((IEnumerable<T>)StatementDataAccess.Read(typeof(List<T>), context, statement)).ToList();
        }

        public static int CreateIdentifier<TList>(this IDataAccessService service, DatabaseInfo databaseInfo, int mdtId, int wjBegin)
        {
            return CreateIdentifier<TList>(service, databaseInfo, mdtId, wjBegin, 1);
        }

        /// <summary>
        /// The first of count new identifiers of the list type: after the highest one the client's table holds
        /// and after those handed out before (the identifier is the type's own ...Identifikator / ...ID / ...Id column: not the
        /// client, year or voucher key it belongs to, nor the copy of another row's id, M + that id: OposBewegung OpBewegungID,
        /// BelegVerweis BelegverweisIdentifikator).
        /// </summary>
        public static int CreateIdentifier<TList>(this IDataAccessService service, DatabaseInfo databaseInfo, int mdtId, int wjBegin, int count)
        {
            string name = DataObjectTypes.NameOfList(typeof(TList));
            IList<string> columns = DataObjectTypes.Columns(name) ?? new List<string>();
            var keys = new[] { "MdtId", "WjId", "Stapelidentifikator", "Belegidentifikator" };
            List<string> ids = columns.Where(c => (c.EndsWith("Identifikator", StringComparison.OrdinalIgnoreCase) || c.EndsWith("ID", StringComparison.Ordinal)
                || c.EndsWith("Id", StringComparison.Ordinal)) && !keys.Contains(c, StringComparer.OrdinalIgnoreCase)).ToList();
            string column = ids.FirstOrDefault(c => !ids.Contains(c.Substring(1)));
            if (column == null)
                throw new InvalidOperationException("The data type " + name + " has no identifier column.");
            string table = StatementDataAccess.TableName(name);
            var command = new SqlCommand("SELECT MAX(" + ExtendedField.Quote(column) + ") FROM " + table + " WHERE [MdtId] = @p0");
            command.Parameters.AddWithValue("@p0", mdtId);
            object max = StatementDataAccess.ExecuteScalar(databaseInfo, command);
            long highest = max == null || max is DBNull ? 0 : Convert.ToInt64(max);
            lock (HandedOut)
            {
                string key = databaseInfo.Datapath + "|" + table + "|" + mdtId;
                long handed;
                if (HandedOut.TryGetValue(key, out handed))
                    highest = Math.Max(highest, handed);
                HandedOut[key] = highest + Math.Max(count, 1);
            }
            return (int)(highest + 1);
        }

        /// <summary>The transaction runs on the context itself: the context comes back as it went in.</summary>
        public static Context StartTransaction(this IDataAccessService service, Context context)
        {
            return context;
        }

        public static Context SaveTransaction(this IDataAccessService service, Context context)
        {
            return context;
        }

        public static Context AbortTransaction(this IDataAccessService service, Context context)
        {
            return context;
        }

        public static TemporalDataVersion GetTemporalDataVersionForRefreshInfo(this IDataAccessService service, IContext context)
        {
            Context irwContext = context as Context;
            return irwContext == null ? null : irwContext.TemporalDataVersion;
        }

        private static int Count(DatabaseInfo databaseInfo, ExtendedSelectStatement select)
        {
            var count = new ExtendedSelectStatement { From = select.From, Where = select.Where };
            count.SelectFields.Add(ExtendedField.FromExpression("COUNT(*)", null));
            return Convert.ToInt32(StatementDataAccess.ExecuteScalar(databaseInfo, StatementDataAccess.CreateCommand(count, null)));
        }
    }
}
