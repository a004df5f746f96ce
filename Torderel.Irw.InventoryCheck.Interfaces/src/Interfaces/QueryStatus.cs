/*
 * Status values of a checked record as MainForm shows them: the lamp image of a row is taken at
 * index status + 1, so the order NoStatus, StatusOk, StatusWarningNoRed, StatusAlert,
 * StatusInfoNoColor matches gray, green, yellow, red and blue. Constants, because MainForm uses
 * them as case labels; the values match StatusSpt.
 */
namespace Torderel.Irw.InventoryCheck.Interfaces
{
    public static class QueryStatus
    {
        public const int NoStatus = -1;
        public const int StatusOk = 0;
        public const int StatusWarningNoRed = 1;
        public const int StatusAlert = 2;
        public const int StatusInfoNoColor = 3;
    }
}
