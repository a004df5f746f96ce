// Stand-in for the system component's IContextService: reads the fiscal years of clients and makes Contexts.
using System.Collections.Generic;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IContextService
    {
        IVerwaltIList ReadBmjList(DatabaseInfo databaseInfo, ContextServiceBmjReadParams parameters);

        IVerwaltIList ReadBmjList(Context context, int consult, int client, int? wjVon);

        /// <summary>The fiscal years of the context's consultant and client.</summary>
        IVerwaltIList ReadBmjList(Context context);

        IVerwaltIList ReadBmjList(DatabaseInfo databaseInfo, int consult, int client, int? wjVon);

        IVerwaltI ReadBmj(DatabaseInfo databaseInfo, ContextServiceBmjReadParams parameters);

        IVerwaltI ReadBmj(Context context, int consult, int client, int wjBegin);

        /// <summary>The newest fiscal year of the client (null arguments: no filter).</summary>
        IVerwaltI ReadBmj(DatabaseInfo databaseInfo, string sddId, int? berNr, int consult, int client, int? wjBegin);

        ServiceResultValueBase<Context> CreateContextBmj(DatabaseInfo databaseInfo, ContextServiceMdtCreateParams parameters);

        Context CreateContextBmj(DatabaseInfo databaseInfo, int? consult, string sddId, int wjBegin, ContextServiceMdtCreateParams parameters);

        /// <summary>The Context of the previous fiscal year, or null.</summary>
        /// <summary>The Context of the client year (the newest year when wjBegin is null).</summary>
        Context CreateContextBmj(DatabaseInfo databaseInfo, int consult, int client, int? wjBegin, ContextServiceMdtCreateParams parameters);

        /// <summary>The Context of the client year the SDD object id names.</summary>
        Context CreateContextBmj(DatabaseInfo databaseInfo, int? consult, System.Guid sddId, int wjBegin, ContextServiceMdtCreateParams parameters);

        Context CreateContextBmjVJ(Context context);

        bool ExistsBmjVJ(Context context);

        /// <summary>The Context of the consultant's own data (Kanzlei), or null.</summary>
        Context CreateContextKanzlei(Context context);

        /// <summary>The context of the client that holds the chart of accounts (SKR) of the context's client.</summary>
        Context CreateContextSkr(Context context);

        ServiceResultValueBase<IList<IVerwaltS>> ReadVerwaltSList(DatabaseInfo databaseInfo, ContextServiceSKIReadParams parameters);
        dynamic ReadBmList(params object[] args);
        dynamic ReadBmjBereiche(params object[] args);
        dynamic ReadBmjBusinessContextInfoList(params object[] args);
        dynamic ReadBmjZuordnungenList(params object[] args);
        dynamic ReadKanzleiList(params object[] args);
        dynamic ReadMdtDatenNumZus(params object[] args);
        dynamic ReadVerwaltRzIList(params object[] args);
        dynamic ReadVerwaltRzIrwIBereicheList(params object[] args);
        dynamic ReadVerwaltRzKList(params object[] args);
        dynamic ReadVerwaltSKIList(params object[] args);
        dynamic ReadVerwaltSKIxList(params object[] args);
        void ResetCache(params object[] args);
        dynamic CreateContextBmj(params object[] args);
        dynamic CreateContextKanzlei(params object[] args);
        IVerwaltI ReadBmj(DatabaseInfo databaseInfo, int consult, int client, int wjBegin);
    }
}
