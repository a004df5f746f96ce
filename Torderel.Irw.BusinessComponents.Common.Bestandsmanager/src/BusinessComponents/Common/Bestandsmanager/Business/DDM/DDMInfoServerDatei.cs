/*
 * Describes one file below a category for the external tool: its name, its internal name and the
 * folder it belongs in. CallAtEndOfExecution in DDMInfoServerInfo fills these after an export or
 * transfer, and Execute reads InternalName back for an import. Check turns InternalName into a
 * folder below TmpDir, creates that folder and stores it in NewPath.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

using TORDEREL.Interop.DMTServer;
using TORDEREL.Interop.DMTInfoServerII;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DDM
{
    //------------------------------------------------------------
    /// <summary>
    /// Dateiobjekt
    /// </summary>
    [ComVisible(true)]
    [Guid("8CCC8159-AC16-45f0-9AF9-555791616C9D")]
    public class DDMInfoServerDatei : IDMTCOMDatei
    {
        #region IDMTCOMDatei Members

        /// <summary>
        /// Root under which Check creates folders; it must be set before Check, because
        /// Path.Combine throws ArgumentNullException on a null first argument.
        /// </summary>
        internal string TmpDir { get; set; }

        public string FreeText { get; set; }

        public string InternalName { get; set; }

        public int IsRecursive { get; set; }

        public string Name { get; set; }

        public string NewPath { get; set; }

        public int SelectStatus { get; set; }

        public object Check()
        {
            //Eigentlich ist der übergebene Pfad unter dem die Datei für den Ent- oder Verpackungsvorgang abgelegt werden soll
            //Die Datei soll aber aus der Mappe direkt in diesen Pfad geschrieben werden
            //Deshalb muss im temporären Pfad _TMP eine Verzeichnisstruktur angelegt werden

            string path = InternalName;
            // Everything from the first '@' on is dropped, then the file name after the last
            // backslash. Example: 'M100\\2023\\Buch.dat@1' becomes 'M100\\2023\\Buch.dat', then
            // 'M100\\2023'. With no backslash the remaining name is kept whole.
            int p = path.IndexOf("@");
            if (p >= 0)
            {
                path = path.Substring(0, p);
            }
            p = path.LastIndexOf('\\');
            if (p >= 0)
            {
                path = path.Substring(0, p);
            }

            string tmpPath = Path.Combine(TmpDir, path);

            // Path.Combine returns the second part alone when it is rooted, and '..' segments can
            // climb upward, so the combined folder is checked against TmpDir before anything is
            // created.
            if (!IsInsideDirectory(TmpDir, tmpPath))
            {
                throw new ArgumentException("Der Pfad liegt außerhalb des temporären Verzeichnisses.", "InternalName");
            }

            Directory.CreateDirectory(tmpPath);

            NewPath = tmpPath;

            return this;
        }

        public object GetStatus()
        {
            return new DDMInfoServerStatus();
        }

        /// <summary>
        /// Compares full paths case-insensitively after trimming trailing separators. The separator
        /// appended to basePath keeps a sibling such as 'C:\\TmpX' from counting as inside
        /// 'C:\\Tmp'. An empty base means the current directory, and an empty candidate counts as
        /// the base itself.
        /// </summary>
        private static bool IsInsideDirectory(string baseDir, string candidate)
        {
            string basePath = String.IsNullOrEmpty(baseDir) ? Directory.GetCurrentDirectory() : Path.GetFullPath(baseDir);
            basePath = basePath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string fullPath = Path.GetFullPath(String.IsNullOrEmpty(candidate) ? basePath : candidate)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            return fullPath.Equals(basePath, StringComparison.OrdinalIgnoreCase) ||
                   fullPath.StartsWith(basePath + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }

        #endregion
        //------------------------------------------------------------
    }
}
