/*
 * Builds the keys under which the Sdd work items keep the host's custom parameters of one client
 * year (validation types, activations): the parameter name prefixed with consultant, client and
 * fiscal-year begin of the context, so the parameters of different client years stay apart.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares
{
    using System.Globalization;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// Keys of the Sdd custom parameters.
    /// </summary>
    public static class SDDParameterHelper
    {
        /// <summary>The key of the parameter for the client year of the context.</summary>
        public static string CreateSDDParameterKey(IContext context, string parameterName)
        {
            var clientYear = context as Context;
            if (clientYear == null)
            {
                return parameterName;
            }
            return string.Format(CultureInfo.InvariantCulture, "{0}/{1}/{2}/{3}", clientYear.Consult, clientYear.Client, clientYear.WjBegin, parameterName);
        }
    }
}
