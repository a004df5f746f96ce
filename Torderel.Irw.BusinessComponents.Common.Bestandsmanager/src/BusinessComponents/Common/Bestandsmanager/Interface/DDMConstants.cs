/*
 * Constants of the archives (DDM/DMT and DBMpro): the data servers that write an archive and the
 * questions which application an archive belongs to.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public static class DDMConstants
    {
        /// <summary>
        /// Each constant is the full name of the data server that wrote an archive. The questions
        /// below compare the whole string, not a prefix.
        /// </summary>
        public static class DataServer
        {
            public const string Irw = "DMTCOMInfoIIIRW.DMTCOMInfo.1";
            public const string IrwDBMpro = "IRW.DBMpro.1";
            public const string Krw = "DMTCOMInfoIIKREWE.DMTCOMInfo.1";
            public const string Anlag = "DMTCOMInfoIIANLAG.DMTCOMInfo.1";

            public static bool IsApplicationIrw(string dataServer)
            {
                return Is(dataServer, Irw);
            }

            public static bool IsApplicationKrw(string dataServer)
            {
                return Is(dataServer, Krw);
            }

            public static bool IsApplicationAnlag(string dataServer)
            {
                return Is(dataServer, Anlag);
            }

            public static bool IsApplicationIrwOrKrw(string dataServer)
            {
                // True for the IRW server or the KREWE server. The DBMpro server is not included.
                return IsApplicationIrw(dataServer) || IsApplicationKrw(dataServer);
            }

            public static bool IsApplicationIrwOrDBMpro(string dataServer)
            {
                // True for the IRW server or the IRW DBMpro server. The KREWE server gives false.
                return IsApplicationIrw(dataServer) || Is(dataServer, IrwDBMpro);
            }

            private static bool Is(string dataServer, string name)
            {
                // The static string.Equals does not throw on null: a null dataServer simply gives
                // false for every name. Case is ignored by invariant rules, so "irw.dbmpro.1"
                // matches IrwDBMpro.
                return string.Equals(dataServer, name, StringComparison.InvariantCultureIgnoreCase);
            }
        }
    }
}
