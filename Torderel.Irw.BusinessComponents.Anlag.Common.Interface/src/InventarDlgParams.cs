/*
 * Search parameters for the inventory dialog. Feld says which column is compared, and each
 * constructor fills the values that belong to one kind of search. The properties are
 * auto-implemented and settable, so callers can adjust them after construction.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public static partial class Tools
    {
        /// <summary>
        /// Parameter für InventarDlg
        /// </summary>
        public class InventarDlgParams
        {
            /// <summary>
            /// Welches Feld der Tabelle soll verglichen werden
            /// </summary>
            public eFeld Feld
            {
                get;
                set;
            }

            /// <summary>
            /// Wenn Feld Gesellschaftsnummer ausgewählt wurde
            /// </summary>
            public int GesNd
            {
                get;
                set;
            }
            public string GesNdSearchText
            {
                get;
                set;
            }

            /// <summary>
            /// Wenn Feld Inventarbezeichnung ausgewählt wurde
            /// </summary>
            public string InventarBez
            {
                get;
                set;
            }

            /// <summary>
            /// Wenn Feld Inventarbezeichnung ausgewählt wurde und Gesellschaftsnummer eingegeben wurde
            /// </summary>
            public string Trennmarke
            {
                get;
                set;
            }

            /// <summary>
            /// Searches by number; GesNdSearchText stays null.
            /// </summary>
            public InventarDlgParams(eFeld feld, int gesNd)
            {
                Feld = feld;
                GesNd = gesNd;
            }

            public InventarDlgParams(eFeld feld, string searchText)
            {
                Feld = feld;
                // GesNd is set to -1 whenever a search text is given instead of a number.
                GesNd = -1;
                GesNdSearchText = searchText;
            }

            public InventarDlgParams(eFeld feld, string inventarBez, string trennmarke)
            {
                // GesNd is not assigned here and stays 0, not -1 as in the text-search
                // constructor.
                Feld = feld;
                InventarBez = inventarBez;
                Trennmarke = trennmarke;
            }

            /// <summary>
            /// Feld is not checked against the constructor used, so any eFeld value can be combined
            /// with any set of values. GesNd is 0 and InventarBez is 1.
            /// </summary>
            public enum eFeld : byte
            {
                GesNd, //Feld
                InventarBez //Feld
            }
        }
    }
}
