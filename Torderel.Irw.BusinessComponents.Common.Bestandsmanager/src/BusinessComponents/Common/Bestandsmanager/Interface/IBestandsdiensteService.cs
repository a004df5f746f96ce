/*
 * IBestandsdiensteService of the data-stock services, written from its callers in this part. Members that the
 * callers only pass on to stand-ins are typed dynamic.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security;
using Torderel.Framework.Data.StatementManager;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    /// <summary>
    /// The operations of the data-stock services. Most return a ServiceResultBestandsdienste, which
    /// carries either a typed value or a bare result.
    /// </summary>
    public interface IBestandsdiensteService
    {
        /// <summary>
        /// Three ways into a run: a collection of jobs, or a set of parameters, optionally with a
        /// progress handler.
        /// </summary>
        ServiceResultBestandsdienste Execute(IAuftragCollection auftragCol);
        ServiceResultBestandsdienste Execute(BestandsdiensteParams bdParams);
        ServiceResultBestandsdienste Execute(BestandsdiensteParams bdParams, ProgressHandler progressHandler);
        ServiceResultBestandsdienste<ZentralerMdtParams> ReadAndCompareWithSdd(DatabaseInfo dbInfo, ZentralerMdtParams zmp);
        /// <summary>
        /// vwNr is nullable, so the number may be left out. The int result is carried inside the
        /// error-container result.
        /// </summary>
        ServiceResultValueErrorContainerBase<int> WriteVerwaltSKI(Context context, int vwTyp, string vwName, long? vwNr);
        ServiceResultBestandsdienste<KeyValuePair<string, string>> GetCurrentImportPath(Torderel.Irw.SystemComponents.Common.Interface.EnvironmentConstants.Component comp);
        /// <summary>
        /// Has no return value, so whatever it finds reaches the caller only through the objects
        /// passed in, such as obCol and bdParams. The two predicates test an application name and
        /// each Ordnungsbegriff.
        /// </summary>
        void GetOrdnungsbegriffe(string backupPathName, SecureString password, Predicate<string> checkApp, Predicate<Ordnungsbegriff> checkOB, OrdnungsbegriffCollection checkOBList, BestandsdiensteParams bdParams, OrdnungsbegriffCollection obCol);
        ServiceResultBestandsdienste<TmpImportDirs> CreateTmpImportDir(DatabaseInfo dbInfo, string tmpSubDir);
        ServiceResultBestandsdienste<DatabaseInfo> NormalizeTmpImportDir(DatabaseInfo dbInfo);
        IBestandsmanagerSetup ReadSettings();
        ServiceResultBestandsdienste<bool> CheckForExistenceOfAnlagData(DatabaseInfo dbInfo, int bnr, int mnr);
        void UpdateLeistungsuebersicht(DatabaseInfo dbInfo, int bnr, int mnr, object info);
        /// <summary>
        /// hv2 is an out parameter, so every implementation must assign it before returning. Both
        /// hash values are typed object, and transNr may be null.
        /// </summary>
        ServiceResultBestandsdienste<bool> GetHashValue(DatabaseInfo dbInfo, int mdtId, Guid? obId, KeyValueList tables, int? transNr, object hv1, out object hv2);
    }
}
