/*
 * Represents one client record of a data path for one fiscal year and carries its check results.
 * The record's identity is the UniqueKey built in the constructor from path, record id and year,
 * and Equals and FromList compare only that key. The overall Status only ever rises through
 * MergeStatus. SetDetailedStatus stores one InventoryStatus per check subject, and
 * DetailedStatiToString condenses those into text depending on the overall status. Clone copies
 * the identity and summary fields but not the detailed statuses.
 */
using System;
using System.Collections.Generic;
using Torderel.Irw.InventoryCheck.Interfaces;

namespace Torderel.Irw.InventoryCheck.Business
{
    public class InventoryItem : IInventoryItem
    {
        #region Statics
        /// <summary>
        /// Shared status with the default subject and status -1. Its text is shown for items that
        /// have no detailed statuses.
        /// </summary>
        private static InventoryStatus emptyDefVal = new InventoryStatus();
        #endregion Statics

        #region Variables
        /// <summary>
        /// Fixed at construction. Changing Datapath, MdtId or Year later does not update it.
        /// </summary>
        private string uniqueKey;
        /// <summary>
        /// datapath from ConfigDB
        /// </summary>
        private string datapath;
        private int consultant;
        private int client;
        private int year;
        private int mdtId;
        /// <summary>
        /// Starts at -1, so merging any status of 0 or more replaces it.
        /// </summary>
        private int status = -1;
        private string statusText;
        private string info;

        private Dictionary<CheckSubject, IInventoryStatus> detailedStati = new Dictionary<CheckSubject, IInventoryStatus>();
        #endregion Variables

        #region CTor
        public InventoryItem(string datapath, int mdtId, int year)
        {
            this.datapath = datapath;
            this.mdtId = mdtId;
            this.year = year;
            // For example, path "D:\Data\098", id 5 and year 2010 give "D:\Data\098-5-2010".
            // Consultant and client are not part of the key.
            this.uniqueKey = string.Format("{0}-{1}-{2}", this.datapath, this.mdtId, this.year);
        }

        public InventoryItem(string datapath, int mdtId, int consultant, int client, int year)
            : this(datapath, mdtId, year)
        {
            this.consultant = consultant;
            this.client = client;
        }
        #endregion CTor

        /// <summary>
        /// retrieves single IInventoryItem from a list of InventoryItem
        /// </summary>
        /// <param name="invItems">List of InventoryItem</param>
        /// <returns>first found IInventoryItem or null</returns>
        public IInventoryItem FromList(List<InventoryItem> invItems)
        {
            // Passes Equals as the match predicate. That binds to Equals(IInventoryItem), so items
            // match by key, and a null list throws.
            return invItems.Find(Equals);
        }

        /// <summary>
        /// all IInventoryItems are equal, if having equal keys
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Equals(IInventoryItem item)
        {
            // A null argument throws. The keys are compared with ordinal string equality.
            return item.UniqueKey.Equals(this.UniqueKey);
        }

        /// <summary>
        /// uniqueKey is unique within a data base
        /// </summary>
        public string UniqueKey
        {
            get
            {
                return uniqueKey;
            }
        }

        /// <summary>
        /// datapath is taken from ConfigDB
        /// </summary>
        public string Datapath
        {
            get
            {
                return datapath;
            }
            set
            {
                datapath = value;
            }
        }

        public int Consultant
        {
            get
            {
                return consultant;
            }
            set
            {
                consultant = value;
            }
        }

        public int Client
        {
            get
            {
                return client;
            }
            set
            {
                client = value;
            }
        }

        public int Year
        {
            get
            {
                return year;
            }
            set
            {
                year = value;
            }
        }

        /// <summary>
        /// id of mandant in this db
        /// </summary>
        public int MdtId
        {
            get
            {
                return mdtId;
            }
            set
            {
                mdtId = value;
            }
        }

        public int Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }

        public string StatusText
        {
            get
            {
                return statusText;
            }
            set
            {
                statusText = value;
            }
        }

        public string Info
        {
            get
            {
                return info;
            }
            set
            {
                info = value;
            }
        }

        /// <summary>
        /// status text details
        /// </summary>
        public Dictionary<CheckSubject, IInventoryStatus> DetailedStati
        {
            get
            {
                return detailedStati;
            }
            set
            {
                detailedStati = value;
            }
        }

        /// <summary>
        /// all values from higherLevel including this level are kept
        /// </summary>
        /// <param name="newStatus"></param>
        public void MergeStatus(int newStatus)
        {
            // For example, a status of 1 merged with 0 stays 1, and merged with 2 it becomes 2.
            status = MergeStatus(status, newStatus);
        }

        // only status-values from higherLevel are transferred to lowerLevel
        public static int MergeStatus(int oldStatus, int newStatus)
        {
            if (newStatus > oldStatus)
            {
                oldStatus = newStatus;
            }
            return oldStatus;
        }

        public void SetDetailedStatus(int status, CheckSubject subject)
        {
            InventoryStatus checkStatus = new InventoryStatus();
            checkStatus.Status = status;
            checkStatus.Subject = subject;
            // Indexer assignment replaces any earlier status for the same subject instead of
            // throwing on a duplicate.
            this.DetailedStati[subject] = checkStatus;
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <param name="srcItem">the original</param>
        /// <returns>cloned IInventoryItem</returns>
        public static IInventoryItem Clone(IInventoryItem srcItem)
        {
            // The five-argument constructor rebuilds the key from the source values. DetailedStati
            // starts empty in the copy.
            InventoryItem item = new InventoryItem(srcItem.Datapath, 
                srcItem.MdtId, srcItem.Consultant, srcItem.Client, srcItem.Year);
            item.Status = srcItem.Status;
            item.StatusText = srcItem.StatusText;
            item.Info = srcItem.Info;
            return item;
        }

        /// <summary>
        /// self clone
        /// </summary>
        /// <returns>cloned self</returns>
        public IInventoryItem Clone()
        {
            return Clone(this);
        }

        /// <summary>
        /// concatenate all detailed stati stringzs
        /// </summary>
        /// <returns></returns>
        public string DetailedStatiToString()
        {
            string retval = "";
            // With no details, the shared default status supplies the text.
            if (DetailedStati.Count == 0)
            {
                retval = InventoryItem.emptyDefVal.ToString();
            }
            else
            {

                // Below yellow, only the text of the first stored subject is used, with the
                // dictionary's enumeration order deciding which one that is.
                if (this.status < (int)StatI.yellow)
                {
                    CheckSubject subject = System.Linq.Enumerable.First(DetailedStati.Keys);
                    retval = DetailedStati[subject].ToString();
                }
                else
                {
                    int nextVal = 0;
                    foreach (IInventoryStatus detStati in DetailedStati.Values)
                    {
                        // At yellow, every detail above green is listed, one per line. For
                        // example, two non-green details give "text1\r\ntext2".
                        if (status == (int)StatI.yellow)
                        {
                            if (detStati.Status > (int)StatI.green)
                            {
                                if (nextVal > 0)
                                {
                                    retval += "\r\n";
                                }

                                retval += detStati.ToString();
                                nextVal++;
                            }
                        }
                        else
                        {
                            // For any other status at or above yellow, only the first red detail
                            // is shown. If none is red, the result stays empty.
                            if (detStati.Status == (int)StatI.red)
                            {
                                retval = detStati.ToString();
                                break;
                            }
                        }
                    }
                }

            }
            return retval;
        }
    }
}
