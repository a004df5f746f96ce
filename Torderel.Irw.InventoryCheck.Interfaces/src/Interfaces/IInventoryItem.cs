/*
 * Contracts for one checked client record and its per-subject results. A record carries its
 * identity (data path, consultant, client, year, MdtId), an overall status with its text and info,
 * and a dictionary of detail states keyed by CheckSubject. StatusSpt fills the detail entry
 * through SetDetailedStatus before it rates the overall status.
 */
using System.Collections.Generic;

namespace Torderel.Irw.InventoryCheck.Interfaces
{
    /// <summary>
    /// Values run from 0 in declared order, so UstBesteuerung is 9. They serve as keys of
    /// DetailedStati and must stay unique.
    /// </summary>
    public enum CheckSubject
    {
        BearbeitungsSperre = 0,
        TransferKz,
        Inaktiv,
        JaBearbeitungsform,
        OposNutzen,
        KtoFktNutzung,
        KtoFktNutzungKanz,
        Uschl,
        UschlKanz,
        UstBesteuerung
    }

    /// <summary>
    /// InventoryItem interface
    /// </summary>
    public interface IInventoryItem
    {
        /// <summary>
        /// datapath
        /// </summary>
        string Datapath { get; set; }

        /// <summary>
        /// consultant id
        /// </summary>
        int Consultant { get; set; }

        /// <summary>
        /// cient id
        /// </summary>
        int Client { get; set; }

        /// <summary>
        /// year
        /// </summary>
        int Year { get; set; }

        /// <summary>
        /// unique client id
        /// </summary>
        int MdtId { get; set; }

        /// <summary>
        /// status as number
        /// </summary>
        int Status { get; set; }

        /// <summary>
        /// status as text
        /// </summary>
        string StatusText { get; set; }

        /// <summary>
        /// additional info
        /// </summary>
        string Info { get; set; }

        /// <summary>
        /// unique key
        /// </summary>
        string UniqueKey { get; }


        /// <summary>
        /// Called by StatusSpt.ApplyStatus with the same status value that is then rated for the
        /// whole record.
        /// </summary>
        void SetDetailedStatus(int status, CheckSubject subject);

        /// <summary>
        /// Holds one IInventoryStatus per checked subject. Because it is keyed by CheckSubject,
        /// each subject can appear only once.
        /// </summary>
        Dictionary<CheckSubject, IInventoryStatus> DetailedStati { get; set; }

        string DetailedStatiToString();

        /// <summary>
        /// equality check
        /// </summary>
        bool Equals(IInventoryItem item);

        /// <summary>
        /// Clone an object
        /// </summary>
        IInventoryItem Clone();
    }

    /// <summary>
    /// Result for a single subject, using the same status numbers as the record's overall Status.
    /// </summary>
    public interface IInventoryStatus
    {
        CheckSubject Subject { get; set; }

        int Status { get; set; }
    }
}
