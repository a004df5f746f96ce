// Stands in for the members of the system component's IDataAccessService that only the Buchen/Fibu parts call:
// metadata-driven reads by list type, stored procedures, identifiers and transactions. There is no booking
// database here (SQL Server schema and the p_p_IRW_* procedures are outside the repository), so every call
// that needs one says so; transactions hand the context back unchanged.
using System;
using System.Collections.Generic;
using System.Data;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public static class BuchenDataAccessExtensions
    {
        private static Exception NoDatabase(string what)
        {
            return new NotSupportedException("IDataAccessService." + what + ": the booking database is not available here");
        }

        public static TList Read<TList>(this IDataAccessService service, IContext context, object filterOrStatement)
        {
            throw NoDatabase("Read<" + typeof(TList).Name + ">");
        }

        public static TList ReadSmartList<TList>(this IDataAccessService service, IContext context, object filterOrStatement)
        {
            throw NoDatabase("ReadSmartList<" + typeof(TList).Name + ">");
        }

        public static bool Exists<TList>(this IDataAccessService service, IContext context, object filter)
        {
            throw NoDatabase("Exists<" + typeof(TList).Name + ">");
        }

        public static bool Exists(this IDataAccessService service, IContext context, object statement)
        {
            throw NoDatabase("Exists");
        }

        public static int Count<TList>(this IDataAccessService service, IContext context, object filter)
        {
            throw NoDatabase("Count<" + typeof(TList).Name + ">");
        }

        public static void Delete<TList>(this IDataAccessService service, IContext context, object filter)
        {
            throw NoDatabase("Delete<" + typeof(TList).Name + ">");
        }

        public static ServiceResultValueRefreshInfoBase<int> Write<TList>(this IDataAccessService service, IContext context, TList list)
        {
            throw NoDatabase("Write<" + typeof(TList).Name + ">");
        }

        public static ServiceResultValueRefreshInfoBase<int> WriteList(this IDataAccessService service, IContext context, object lists)
        {
            throw NoDatabase("WriteList");
        }

        public static int ExecuteStoredProcedure(this IDataAccessService service, IContext context, string procedureName, params object[] namesAndValues)
        {
            throw NoDatabase("ExecuteStoredProcedure " + procedureName);
        }

        public static int ExecuteStoredProcedure(this IDataAccessService service, IDatabaseInfo databaseInfo, string procedureName, params object[] namesAndValues)
        {
            throw NoDatabase("ExecuteStoredProcedure " + procedureName);
        }

        public static object ExecuteScalar(this IDataAccessService service, IContext context, object statementOrProcedure, params object[] parameters)
        {
            throw NoDatabase("ExecuteScalar");
        }

        public static IDataReader ExecuteReader(this IDataAccessService service, DatabaseInfo databaseInfo, object statement)
        {
            throw NoDatabase("ExecuteReader");
        }

        public static IDataReader ExecuteReader<TList>(this IDataAccessService service, IContext context, object statement)
        {
            throw NoDatabase("ExecuteReader<" + typeof(TList).Name + ">");
        }

        public static IEnumerable<T> GetSmartEnumerable<T>(this IDataAccessService service, IContext context, object statement)
        {
            throw NoDatabase("GetSmartEnumerable<" + typeof(T).Name + ">");
        }

        public static int CreateIdentifier<TList>(this IDataAccessService service, DatabaseInfo databaseInfo, int mdtId, int wjBegin)
        {
            throw NoDatabase("CreateIdentifier<" + typeof(TList).Name + ">");
        }

        public static int CreateIdentifier<TList>(this IDataAccessService service, DatabaseInfo databaseInfo, int mdtId, int wjBegin, int count)
        {
            throw NoDatabase("CreateIdentifier<" + typeof(TList).Name + ">");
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
    }
}
