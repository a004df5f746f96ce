/*
 * Pulls the blocking nuko, user, computer and connection values out of an access-permit
 * exception's message and returns them in an array whose indices match the public constants
 * NukoUser, User, Workstation and Connection.
 */
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    /// <summary>
    /// Extensions on IRW Kernel exception transport class.
    /// </summary>
    public static class AccessPermitExceptionExtensions
    {
        /// <summary>
        /// NukoUser value
        /// </summary>
        public const int NukoUser = 0;
        
        /// <summary>
        /// User value
        /// </summary>
        public const int User = 1;
        
        /// <summary>
        /// Workstation value
        /// </summary>
        public const int Workstation = 2;
        
        /// <summary>
        /// Connection value
        /// </summary>
        public const int Connection = 3;

        /// <summary>
        /// Parses accessPermitException and returns IRW specific information
        /// </summary>
        /// <param name="accessPermitException">accessPermitException from IRW <see cref="Kernel"/></param>
        /// <returns>object Array with 4 entries: NukoUser, User, Workstation, Connection</returns>
        internal static object[] ParseAccessPermitInformation(this AccessPermitException accessPermitException)
        {
            // Reads the message at most two levels down: the inner exception's inner exception if
            // present, otherwise the inner exception, otherwise the exception itself.
            var exceptionMessage = accessPermitException.InnerException != null
                ? accessPermitException.InnerException.InnerException != null
                    ? accessPermitException.InnerException.InnerException.Message
                    : accessPermitException.InnerException.Message
                : accessPermitException.Message;

            var computer = string.Empty;
            var user = string.Empty;
            var nuko = string.Empty;
            var connection = string.Empty;

            // The keys below include a leading space, so they match only right after a comma and
            // space. Keys that are not found stay empty, and a repeated key keeps its last value.
            // Example: "CONFLICT(connection_id=7, user=u1, computer=PC1, nuko=n1)" gives "7",
            // "u1", "PC1" and "n1)".
            var messageParts = exceptionMessage.Split(',');
            foreach (var messagePart in messageParts)
            {
                if (messagePart.StartsWith(" computer=", System.StringComparison.Ordinal))
                {
                    computer = messagePart.Replace(" computer=", string.Empty);
                }
                else if (messagePart.StartsWith(" user=", System.StringComparison.Ordinal))
                {
                    user = messagePart.Replace(" user=", string.Empty);
                }
                else if (messagePart.StartsWith(" nuko=", System.StringComparison.Ordinal))
                {
                    nuko = messagePart.Replace(" nuko=", string.Empty);
                    // Turns "n1)" into "n1"; any other ')' in the value is removed as well.
                    nuko = nuko.Replace(")", string.Empty);
                }
                else if (messagePart.StartsWith(@"CONFLICT(connection_id=", System.StringComparison.Ordinal))
                {
                    // This part has no leading space, so it matches only at the start of the
                    // message or directly after a comma.
                    connection = messagePart.Replace(@"CONFLICT(connection_id=", string.Empty);
                }
            }

            // Order nuko, user, computer, connection matches the index constants 0 to 3.
            return new object[] { nuko, user, computer, connection };
        }
    }
}
