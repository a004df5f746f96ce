// Stand-in for the system component's environment service of one installation.

namespace Torderel.Irw.SystemComponents.AppFrame.Interface
{
    public interface ISpecificEnvironmentService
    {
        /// <summary>The data path the environment works in.</summary>
        string GetCurrentDataPath();

        /// <summary>The derivative (product variant) installed here.</summary>
        int GetInstalledDerivat();

        /// <summary>The component id of the installed derivative (the Sdd bank list's rights check).</summary>
        string GetComponentIdDerivat();

        // Versions and component ids the Bestandsmanager (part 005) writes into its packages.
        dynamic GetComponentIdData(params object[] args);
        dynamic GetComponentIdBasis(params object[] args);
        dynamic GetProductVersionBasis(params object[] args);
    }
}
