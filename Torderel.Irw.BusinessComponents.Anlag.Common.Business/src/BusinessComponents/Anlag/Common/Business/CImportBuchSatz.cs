/*
 * Passes the booking-record import through to connect.ImportBuchSatz, the connector's import
 * object held by CBase. The connector keeps all import state: the Kz208 flag, the selected batch
 * ids, the range pairs and the read position for additional information. This class stores nothing
 * of its own. Dialog methods and reading methods work on that shared state, so values set by one
 * call, such as MpdKz208 or AddSelStapelId, affect later calls. The shown code enforces no call
 * order. Every catch block only rethrows.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    using System;

    using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;

    /// <summary>
    /// Import of booking records.
    /// </summary>
    internal class CImportBuchSatz : CBase, IImportBuchSatz
    {
        /// <summary>
        /// Gets Error Code.
        /// </summary>
        public short ErrorCode
        {
            get
            {
                try
                {
                    // Reflects the last connector import call, whichever caller made it.
                    return this.connect.ImportBuchSatz.ErrorCode;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets or sets Mpd flag 208.
        /// </summary>
        public bool MpdKz208
        {
            get
            {
                try
                {
                    // This flag is also set by ShowImportBsInitDlg and InitImport, so a value set
                    // here is overwritten by either of them.
                    return connect.ImportBuchSatz.MpdKz208;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    connect.ImportBuchSatz.MpdKz208 = value;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Show the initial import dialog.
        /// </summary>
        /// <param name="bKz208">import Kz208.</param>
        public void ShowImportBsInitDlg(bool bKz208)
        {
            try
            {
                // The flag is set before the dialog opens, so the connector's dialog already sees
                // the caller's Kz208 choice.
                connect.ImportBuchSatz.MpdKz208 = bKz208;
                connect.ImportBuchSatz.ShowImportBsInitDlg();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Show the assigning dialog.
        /// </summary>
        public void ShowImportBsZuordDlg()
        {
            try
            {
                // Opens the connector's assigning dialog over the import state that is already set
                // up.
                connect.ImportBuchSatz.ShowImportBsZuordDlg();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Call import assignemt method Accounts.
        /// </summary>
        public void ReadKonten()
        {
            try
            {
                // Forwards to the connector's ReadKonten and returns nothing; any results stay
                // inside the connector.
                connect.ImportBuchSatz.ReadKonten();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Call import assignemt method Bookings.
        /// </summary>
        public void ReadBuchungen()
        {
            try
            {
                // Forwards to the connector's ReadBuchungen; the bookings stay in connector state
                // for the later calls.
                connect.ImportBuchSatz.ReadBuchungen();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Calls import assignemt method OpenBookings.
        /// </summary>
        public void OpenBuchungen()
        {
            try
            {
                // Forwards to the connector's OpenBuchungen with no arguments.
                connect.ImportBuchSatz.OpenBuchungen();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Calls import assignemt method GetBookingsCount.
        /// </summary>
        /// <returns>Number of bookings.</returns>
        public long GetBuchungenCount()
        {
            try
            {
                // The connector's count is widened to long for the caller.
                return connect.ImportBuchSatz.GetBuchungenCount();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Show the dialog for the selection of booking batches during the import.
        /// </summary>
        public void ShowImportBsAuswahlInd()
        {
            try
            {
                // The batches chosen in this dialog are kept in the connector, like the ids passed
                // to AddSelStapelId.
                connect.ImportBuchSatz.ShowImportBsAuswahlInd();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Call import assignemt method AddSelStapelId.
        /// </summary>
        /// <param name="lId">Booking batch Id for import.</param>
        public void AddSelStapelId(long lId)
        {
            try
            {
                // Convert.ToInt32 throws OverflowException for ids outside the int range, so such
                // an id is never passed to the connector.
                connect.ImportBuchSatz.AddSelectedStapelId(System.Convert.ToInt32(lId));
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Call import assignemt method AddBereiche.
        /// </summary>
        /// <param name="BereichsNr">Range number.</param>
        /// <param name="AnlBereich">Importing capital plant range.</param>
        public void AddBereiche(short BereichsNr, short AnlBereich)
        {
            try
            {
                // Hands one pair to the connector per call; repeated calls add more pairs, and
                // this class does no duplicate check.
                connect.ImportBuchSatz.AddBereiche(BereichsNr, AnlBereich);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        ///  Init the importation.
        /// </summary>
        /// <param name="bKz208">import Kz208.</param>
        /// <param name="bNurNeueStapel">only new booking batches too.</param>
        /// <param name="bNurSelStapel">only selected booking batches.</param>
        /// <param name="bAutoErmittZugeordnete">automatic detection for assigned booking batches.</param>
        public void InitImport(bool bKz208, bool bNurNeueStapel, bool bNurSelStapel, bool bAutoErmittZugeordnete)
        {
            try
            {
                // Kz208 is set before InitImport so that the import starts with the caller's flag;
                // the three batch-selection flags go to the connector unchanged.
                connect.ImportBuchSatz.MpdKz208 = bKz208;
                connect.ImportBuchSatz.InitImport(bNurNeueStapel, bNurSelStapel, bAutoErmittZugeordnete);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the first additional information from the import.
        /// </summary>
        /// <param name="pStapelId">Booking batch Id.</param>
        /// <param name="pBelegId">Receipt Id.</param>
        /// <param name="pSplittsatzzaehler">Record-split count.</param>
        /// <param name="pFolgebuchungszaehler">Subsequent booking count.</param>
        /// <param name="pKontorolle">account control entry.</param>
        /// <param name="pKontobewegungstyp">Account movement type.</param>
        /// <param name="pZusatzinfo">Additional information.</param>
        public void GetFirstZusatzinfo(ref int pStapelId, ref int pBelegId,
                   ref short pSplittsatzzaehler, ref short pFolgebuchungszaehler, ref short pKontorolle,
                   ref short pKontobewegungstyp, ref string pZusatzinfo)
        {
            try
            {
                // The ref arguments are overwritten with the first entry of additional
                // information; what the connector leaves in them when there is none is decided by
                // the connector.
                connect.ImportBuchSatz.GetFirstZusatzinfo(ref pStapelId, ref pBelegId,
                         ref pSplittsatzzaehler, ref pFolgebuchungszaehler, ref pKontorolle,
                         ref pKontobewegungstyp, ref pZusatzinfo);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the next additional information from the import.
        /// </summary>
        /// <param name="pStapelId">Booking batch Id.</param>
        /// <param name="pBelegId">Receipt Id.</param>
        /// <param name="pSplittsatzzaehler">Record-split count.</param>
        /// <param name="pFolgebuchungszaehler">Subsequent booking count.</param>
        /// <param name="pKontorolle">account control entry.</param>
        /// <param name="pKontobewegungstyp">Account movement type.</param>
        /// <param name="pZusatzinfo">Additional information.</param>
        public void GetNextZusatzinfo(ref int pStapelId, ref int pBelegId,
                   ref short pSplittsatzzaehler, ref short pFolgebuchungszaehler, ref short pKontorolle,
                   ref short pKontobewegungstyp, ref string pZusatzinfo)
        {
            try
            {
                // Called after GetFirstZusatzinfo to move on through the connector's additional
                // information; each call overwrites all seven ref arguments.
                connect.ImportBuchSatz.GetNextZusatzinfo(ref pStapelId, ref pBelegId,
                         ref pSplittsatzzaehler, ref pFolgebuchungszaehler, ref pKontorolle,
                         ref pKontobewegungstyp, ref pZusatzinfo);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Shows the dialog to import data from other files: IRAvG, i-Screen, etc.
        /// </summary>
        public void ShowImportBsFremd()
        {
            try
            {
                // Opens the connector's dialog for importing data from other files; no arguments
                // or results pass through this class.
                connect.ImportBuchSatz.ShowImportBsFremd();
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
