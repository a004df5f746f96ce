// Stands in for the interface IEnvironmentService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Common.Interface
{
    public interface IEnvironmentService
    {
        /// <summary>The component id of the installed derivative (Sdd rights checks).</summary>
        string GetComponentIdDerivat();

        dynamic IsComponentInstalled(dynamic a1);
        dynamic GetCompVersionBasis(params object[] args);
        dynamic GetCompVersionData(params object[] args);
        dynamic GetComponentId(params object[] args);
        dynamic GetComponentIdData(params object[] args);
        dynamic GetConfigPath(params object[] args);
        dynamic GetConfigPathBasis(params object[] args);
        dynamic GetDataCategory(params object[] args);
        dynamic GetDataPathInfoList { get; }
        dynamic GetGeneralizedVersionRz(params object[] args);
        int GetInstalledDerivat();
        dynamic GetMainVersionBasis(params object[] args);
        dynamic GetProductName(params object[] args);
        dynamic GetProductVersionBasis(params object[] args);
        dynamic GetProgPath(params object[] args);
        dynamic GetProgPathBasis(params object[] args);
        bool IsAltbestandDataPath(string datapath);
        bool IsDerivatKanzleiRechnungswesen();
        bool IsMittelstandspaket();
    }
}
