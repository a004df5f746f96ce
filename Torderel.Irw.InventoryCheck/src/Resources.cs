/*
 * Strings and images of the main window. The images are blank placeholders of their size (16 or 32
 * pixels); MainForm adds the lamps in the order gray, green, yellow, red, blue, question mark, so
 * that Status + 1 is the image index.
 */
using System.Drawing;

namespace Torderel.Irw.InventoryCheck
{
    internal static class Resources
    {
        internal const string StatusMsgGetDatapathes = "Suche Datenpfade ... ";
        internal const string StatusMsgReady = "Bereit";
        internal const string StatusMsgGetObs = "Suche Bestände ... ";
        internal const string StatusMsgErrorInInventory = "Fehler beim Lesen der Bestände in ";
        internal const string StatusMsgNoObInDatapath = "Keine Bestände im Datenpfad ";
        internal const string StatusMsgGetStatiForPath = "Prüfe Datenpfad ... ";
        internal const string StatusMsgErrorGetStatus = "Fehler bei der Prüfung";

        internal static Bitmap FolderClosedYellow32 { get { return Blank(32); } }
        internal static Bitmap FolderOpenYellow32 { get { return Blank(32); } }

        internal static Bitmap BulbGray16 { get { return Blank(16); } }
        internal static Bitmap BulbGreen16 { get { return Blank(16); } }
        internal static Bitmap BulbYellow16 { get { return Blank(16); } }
        internal static Bitmap BulbRed16 { get { return Blank(16); } }
        internal static Bitmap BulbBlue16 { get { return Blank(16); } }
        internal static Bitmap Question16 { get { return Blank(16); } }

        internal static Bitmap BulbGray32 { get { return Blank(32); } }
        internal static Bitmap BulbGreen32 { get { return Blank(32); } }
        internal static Bitmap BulbYellow32 { get { return Blank(32); } }
        internal static Bitmap BulbRed32 { get { return Blank(32); } }
        internal static Bitmap BulbBlue32 { get { return Blank(32); } }
        internal static Bitmap Question32 { get { return Blank(32); } }

        private static Bitmap Blank(int size)
        {
            return new Bitmap(size, size);
        }
    }
}
