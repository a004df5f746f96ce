/*
 * Holds one check result, made of a subject and a numeric status that starts at -1, and turns it
 * into display text. On the first ToString call the status texts are loaded into a static reader
 * shared by all instances; if loading fails, the reader stays null and loading is retried on the
 * next call. A green, yellow or red status selects the matching text table and any other status
 * the grey one; the subject then picks the text from that table. Without texts, the result is
 * "<subject>: Status=<n>".
 */
using System.Collections.Generic;
using Torderel.Irw.InventoryCheck.Interfaces;

namespace Torderel.Irw.InventoryCheck.Business
{
    public class InventoryStatus : IInventoryStatus
    {
        #region Statics


        private static StatusTextReader statusTextes;
        #endregion Statics
        #region Variables
        private int status = -1;

        private CheckSubject checkSubject;
        #endregion Variables

        #region Properties
        public CheckSubject Subject
        {
            get { return checkSubject; }
            set { checkSubject = value; }
        }
        public int Status
        {
            get { return status; }
            set { status = value; }
        }
        #endregion Properties

        public override string ToString()
        {
            if (statusTextes == null)
            {
                try
                {
                    statusTextes = new StatusTextReader();
                    statusTextes.Load();
                }
                catch
                {
                    statusTextes = null;
                }
            }

            string retValue = Subject.ToString() + ": Status=" + Status.ToString();

            if (statusTextes != null)
            {
                Dictionary<CheckSubject, string> bulbTexts = null;
                switch (Status)
                {
                    case (int)StatI.green:
                        bulbTexts = statusTextes.StatusTextsGreenBulb;
                        break;
                    case (int)StatI.yellow:
                        bulbTexts = statusTextes.StatusTextsYellowBulb;
                        break;
                    case (int)StatI.red:
                        bulbTexts = statusTextes.StatusTextsRedBulb;
                        break;
                    default:
                        bulbTexts = statusTextes.StatusTextsGreyBulb;
                        break;
                }
                // The dictionary indexer throws KeyNotFoundException when the table has no text
                // for this subject.
                if (bulbTexts != null)
                    retValue = bulbTexts[checkSubject];
            }
            return retValue;
        }
    }
}
