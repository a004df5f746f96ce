/*
 * Passes depreciation-table handling straight through to connect.AfATabellen from CBase: loading
 * selected or all tables into the current file and deleting one or all tables. Each method returns
 * the connector's flag unchanged. Each bare catch rethrows.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;

    /// <summary>
    /// AfA Tables.
    /// </summary>
    internal class CAfATabellen : CBase, IAfATabellen
    {
        /// <summary>
        /// Copy the selected AfA Tables into the current file. 
        /// </summary>
        /// <returns>True if no error occured.</returns>
        public bool AusgewaehlteEinspielen()
        {
            try
            {
                // The connector decides which tables count as selected; this class passes no
                // selection.
                return this.connect.AfATabellen.AusgewaehlteEinspielen();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Copy all AfA Tables into the current file.
        /// </summary>
        /// <returns>True if no error occured.</returns>
        public bool AlleEinspielen()
        {
            try
            {
                return this.connect.AfATabellen.AlleEinspielen();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Delete selected AfA Table from the current file.
        /// </summary>
        /// <param name="afaTabNR">AfA Table number.</param>
        /// <returns>True if no error occured.</returns>
        public bool AusgewaehlteLoeschen(int afaTabNR)
        {
            try
            {
                // The table number goes to the connector unchanged, with no range check here.
                return this.connect.AfATabellen.AusgewaehlteLoeschen(afaTabNR);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Delete all AfA Table from the current file.
        /// </summary>
        /// <returns>True if no error occured.</returns>
        public bool AlleLoeschen()
        {
            try
            {
                // Deletes every table through a single connector call; nothing here asks the
                // caller to confirm.
                return this.connect.AfATabellen.AlleLoeschen();
            }
            catch
            {
                throw;
            }
        }
    }
}
