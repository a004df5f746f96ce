/*
 * Rates a record with the status scale gray -1, green 0, yellow 1 and red 2, where a higher number
 * is worse. Both public overloads go through ApplyStatusImp. A status can only get worse, and once
 * a record is red it is frozen. Yellow texts pile up, while red replaces whatever text was there.
 */
using Torderel.Irw.InventoryCheck.Interfaces;

namespace Torderel.Irw.InventoryCheck.CommonTools
{
    public class StatusSpt
    {
        public const int StatusGray = -1;
        public const int StatusGreen = 0;
        public const int StatusYellow = 1;
        public const int StatusRed = 2;

        /// <summary>
        /// Apply the status without a Subject
        /// </summary>
        /// <param name="inventoryItem">The inventory territory</param>
        /// <param name="newStatus">The new status.</param>
        public static void ApplyStatus(IInventoryItem inventoryItem, int newStatus)
        {
            // Passes a null text, so a red status here clears Info.
            ApplyStatusImp(inventoryItem, newStatus, null, null);
        }

        /// <summary>
        /// Apply the status for one Subject
        /// </summary>
        /// <param name="inventoryItem">The inventory territory</param>
        /// <param name="newStatus">The new status.</param>
        /// <param name="subject">The subject.</param>
        /// <param name="txt">The text.</param>
        public static void ApplyStatus(IInventoryItem inventoryItem, int newStatus, CheckSubject subject, string txt)
        {
            ApplyStatusImp(inventoryItem, newStatus, subject, txt);
        }

        private static void ApplyStatusImp(IInventoryItem inventoryItem, int newStatus, CheckSubject? subject, string txt)
        {
            // Red is final. A red record keeps its status, its info and even its detail states.
            if (inventoryItem.Status >= StatusRed)
                return;

            if (subject.HasValue)
            {
                // The detail state is written for any value, including gray, before the overall
                // rating below.
                inventoryItem.SetDetailedStatus(newStatus, subject.Value);
            }

            // Gray or any other value matches no case, so only the detail state changes.
            switch (newStatus)
            {
                case StatusRed:
                    inventoryItem.Info = txt;
                    inventoryItem.Status = newStatus;
                    break;
                case StatusYellow:
                    // Gray or green is replaced by yellow; otherwise the record is already yellow,
                    // because red returned earlier.
                    if (inventoryItem.Status <= StatusGreen)
                    {
                        inventoryItem.Info = txt;
                        inventoryItem.Status = newStatus;
                    }
                    else
                    {
                        // Joins the texts of several yellow findings, e.g. Info "A" followed by
                        // yellow "B" gives "A/B".
                        if (!string.IsNullOrEmpty(inventoryItem.Info))
                        {
                            inventoryItem.Info += @"/";
                        }
                        inventoryItem.Info += txt;
                    }
                    break;
                case StatusGreen:
                    // Green never downgrades a yellow record; it only sets "OK" on records that
                    // are gray or green.
                    if (inventoryItem.Status <= StatusGreen)
                    {
                        inventoryItem.Info = @"OK";
                        inventoryItem.Status = newStatus;
                    }
                    break;
            }
        }
    }
}
